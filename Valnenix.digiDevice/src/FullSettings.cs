using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// A settings file: the device type and connectivity it was saved from, the configuration block
    /// and the network entries. The configuration is written as an element named after its class,
    /// holding the block as hex text, so it is read back as the same class.
    /// </summary>
    public class FullSettings
    {
        public DeviceTypes DeviceType { get; set; }

        public ConnectivityTypes Connectivity { get; set; }

        [XmlElement("digidlConfiguration", typeof(digidlConfiguration))]
        [XmlElement("digiDLeexConfiguration", typeof(digiDLeexConfiguration))]
        [XmlElement("digiTRKConfiguration", typeof(digiTRKConfiguration))]
        [XmlElement("digidlbConfiguration", typeof(digidlbConfiguration))]
        [XmlElement("digidlhConfiguration", typeof(digidlhConfiguration))]
        [XmlElement("digidlsConfiguration", typeof(digidlsConfiguration))]
        [XmlElement("FMSGPSModConfiguration", typeof(FMSGPSModConfiguration))]
        [XmlElement("vTachConfiguration", typeof(vTachConfiguration))]
        [XmlElement("digifobConfiguration", typeof(digifobConfiguration))]
        [XmlElement("digipostproConfiguration", typeof(digipostproConfiguration))]
        [XmlElement("digipostpro2Configuration", typeof(digipostpro2Configuration))]
        [XmlElement("digivuConfiguration", typeof(digivuConfiguration))]
        [XmlElement("digivu2Configuration", typeof(digivu2Configuration))]
        [XmlElement("GenericConfiguration", typeof(GenericConfiguration))]
        public DeviceConfiguration DeviceConfiguration { get; set; }

        public List<Configuration> NetworkConfigurations { get; set; }
    }
}
