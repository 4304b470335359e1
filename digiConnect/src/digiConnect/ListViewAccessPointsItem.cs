/*
 * Represents one access point setup as a list view row, holding its WiFi, LAN, server and proxy
 * settings and showing them as columns. The constructor stores the Clone result of each setting
 * and then calls Refresh, which rebuilds the row's text from the stored values.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Valnenix.digiDevice;

namespace digiConnect
{
    class ListViewAccessPointsItem : ListViewItem
    {
        public WiFiConnection WiFiConnection { get; private set; }

        public LANConnection LANConnection { get; private set; }

        public ServerConfiguration ServerConfiguration { get; private set; }

        public ProxyServer ProxyServer { get; private set; }

        public ListViewAccessPointsItem(WiFiConnection wifi, LANConnection lan, ServerConfiguration server, ProxyServer proxy)
        {
            WiFiConnection = wifi.Clone();
            LANConnection = lan.Clone();
            ServerConfiguration = server.Clone();
            ProxyServer = proxy.Clone();
            Refresh();
        }

        public void Refresh()
        {
            // Clearing first lets Refresh run again after the settings change without adding a
            // second set of columns. The encryption text then fills the first column, followed by
            // SSID, address mode, server host name and proxy host name, which stays empty when no
            // proxy is used.
            SubItems.Clear();
            Text = EncryptionToString(WiFiConnection.Encryption);
            SubItems.AddRange(new string[]
            {
                WiFiConnection.SSID,
                LANConnection.UseDHCP ? Properties.Resources.NetworkUseDHCP : Properties.Resources.NetworkUseStatic,
                ServerConfiguration.HostName,
                ProxyServer.UseProxy == ProxyOptions.No ? "" : ProxyServer.HostName
            });
        }

        private string EncryptionToString(Encryption encryption)
        {
            // WPA2_PSK => WPA2 (PSK)
            string text = encryption.ToString();
            // Names without an underscore are shown unchanged.
            if (!text.Contains("_")) return text;

            text = text.Replace("_", " (");
            text += ")";
            return text;
        }
    }

}
