/*
 * Builds a module definition from XML. The module element supplies id, description and firmware
 * version. Each element in the separate sections list becomes a ModuleSections, keyed by its id.
 * Its "Section" children become ModuleSection entries, and their "Value" children fill each
 * section's value-to-text table. A missing required attribute or a non-numeric id stops
 * construction with an exception.
 */
using System;
using Valnenix.System;
using System.Xml;

namespace digiConnect 
{
    public class Module
    {
        public Module(XmlNode node, XmlNodeList sectionsList)
        {
            // Convert.ToByte reads a decimal string and throws for text outside 0 to 255.
            ID = Convert.ToByte(node.Attributes["id"].Value);
            Description = node.Attributes["description"].Value;
            FirmwareVersion = new FirmwareVersion(new Version(node.Attributes["firmwareVersion"].Value));
            ModuleSectionsCollection = new ModuleSectionsCollection(sectionsList.Count);
            // A repeated sections id makes the dictionary Add throw.
            foreach (XmlNode sections in sectionsList)
            { 
                ModuleSections moduleSections = new ModuleSections(Convert.ToByte(sections.Attributes["id"].Value), sections.Attributes["description"].Value);
                foreach (XmlNode xmlNode in sections.SelectNodes("Section"))
                {
                    byte id = Convert.ToByte(xmlNode.Attributes["id"].Value);
                    XmlAttribute size   = xmlNode.Attributes["size"];
                    XmlAttribute datatype= xmlNode.Attributes["dataType"];
                    ModuleSection moduleSection = new ModuleSection(id,
                                                                    xmlNode.Attributes["description"].Value, 
                                                                    Convert.ToByte(size != null?size.Value:"1"),
                                                                    datatype != null?datatype.Value:"");
                    foreach (XmlNode valueNode in xmlNode.SelectNodes("Value"))
                    {
                        moduleSection.ModuleSectionValues.Add(valueNode.Attributes["id"].Value, valueNode.InnerText);
                    }
                    // Section ids double as buffer offsets in CurrentStatus, and a repeated id
                    // throws here.
                    moduleSections.Add(id, moduleSection);
                }
                ModuleSectionsCollection.Add(moduleSections.ID, moduleSections);
            }
        }
        public byte ID { get; set; }
        public FirmwareVersion FirmwareVersion { get; set; }
        public string Description { get; set; }
        public ModuleSectionsCollection ModuleSectionsCollection { get; set; }
    }
}
