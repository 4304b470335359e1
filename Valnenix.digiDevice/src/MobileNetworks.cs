using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// The mobile network profiles of a device and the one it uses (SelectedNetwork, counted from 1;
    /// 0 lets the device choose). Changed is called after each change, so a device can write the
    /// list back.
    /// </summary>
    public class MobileNetworks
    {
        [XmlIgnore]
        internal Action Changed;

        private byte selectedNetwork;

        public MobileNetworks()
        {
            Networks = new List<MobileNetwork>();
        }

        /// <summary>
        /// The profiles, in order (the list that is kept as XML).
        /// </summary>
        public List<MobileNetwork> Networks { get; set; }

        public byte SelectedNetwork
        {
            get { return selectedNetwork; }
            set
            {
                selectedNetwork = value;
                OnChanged();
            }
        }

        public void Clear()
        {
            Networks.Clear();
            OnChanged();
        }

        public void Add(MobileNetwork network)
        {
            Networks.Add(network);
            OnChanged();
        }

        public IEnumerator<MobileNetwork> GetEnumerator()
        {
            return Networks.GetEnumerator();
        }

        private void OnChanged()
        {
            if (Changed != null)
                Changed();
        }
    }
}
