// Stands in for CefSharp.WinForms (Chromium browser control, not served): a browser is a renderer,
// so this is a plain control that takes the address it is given and shows nothing.
using System;
using System.Windows.Forms;

namespace CefSharp
{
    public class AddressChangedEventArgs : EventArgs
    {
        public AddressChangedEventArgs(string address) { Address = address; }
        public string Address { get; }
    }

    public static class WebBrowserExtensions
    {
        public static void Load(this WinForms.ChromiumWebBrowser browser, string url) => browser.Address = url;
    }
}

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control
    {
        private string address;

        public bool ActivateBrowserOnCreation { get; set; }

        public string Address
        {
            get => address;
            set
            {
                bool changed = address != value;
                address = value;
                if (changed)
                    AddressChanged?.Invoke(this, new AddressChangedEventArgs(value));
            }
        }

        public event EventHandler<AddressChangedEventArgs> AddressChanged;
    }
}
