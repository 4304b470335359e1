using System.IO;

namespace Valnenix.Files
{
    /// <summary>
    /// A tachograph download file: a card file or a vehicle unit file
    /// </summary>
    public class TachographFile
    {
        /// <summary>
        /// Reads the file. A vehicle unit file starts with 0x76; a card file is a sequence of
        /// blocks whose application identification (EF 0501) starts with the card type. Any other
        /// file is of type Unknown.
        /// </summary>
        public TachographFile(string filename)
        {
            byte[] bytes = File.ReadAllBytes(filename);

            if (bytes.Length > 1 && bytes[0] == 0x76)
            {
                this.Type = Types.VehicleUnit;
                this.VehicleUnit = new VehicleUnit(bytes);
                return;
            }

            FileContents contents = new FileContents(bytes);
            if (!contents.IsValid)
            {
                return;
            }

            byte[] application = contents.GetData("0501", 2) ?? contents.GetData("0501", 0);
            if (application == null || application.Length == 0)
            {
                return;
            }

            switch ((EquipmentType)application[0])
            {
                case EquipmentType.DriverCard:
                    this.Type = Types.DriverCard;
                    this.DriverCard = new DriverCard(contents);
                    break;
                case EquipmentType.WorkshopCard:
                    this.Type = Types.WorkshopCard;
                    this.WorkshopCard = new WorkshopCard(contents);
                    break;
                case EquipmentType.ControlCard:
                    this.Type = Types.ControlCard;
                    break;
                case EquipmentType.CompanyCard:
                    this.Type = Types.CompanyCard;
                    break;
            }
        }

        /// <summary>
        /// Kind of file
        /// </summary>
        public Types Type { get; private set; }

        /// <summary>
        /// The driver card, when Type is DriverCard
        /// </summary>
        public DriverCard DriverCard { get; private set; }

        /// <summary>
        /// The vehicle unit, when Type is VehicleUnit
        /// </summary>
        public VehicleUnit VehicleUnit { get; private set; }

        /// <summary>
        /// The workshop card, when Type is WorkshopCard
        /// </summary>
        public WorkshopCard WorkshopCard { get; private set; }
    }
}
