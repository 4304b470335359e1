/*
 * A plain record of one network profile, with id, name, access point name and credentials.
 */
namespace digiConnect
{
	public class NetworkSetting
	{
		public string ID { get; set; }
        public string Name { get; set; }
		public string APN { get; set; }
        public string User { get; set; }
        public string PWD { get; set; }
    }
}
