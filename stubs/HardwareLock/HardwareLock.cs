// Stands in for the driver of the product's hardware locks (the server lock and the workstation
// lock, USB dongles). It looks among the machine's USB devices for the product's lock of the kind
// asked for; a machine without one has none, and the checks refuse.
using System.IO;

namespace DongleDriver
{
    public static class HardwareLock
    {
        public enum Kind
        {
            Server, Client
        }

        public static bool Find(Kind kind)
        {
            const string usb = "/sys/bus/usb/devices";
            if (!Directory.Exists(usb))
                return false;
            foreach (string dev in Directory.GetDirectories(usb))
            {
                string product = Path.Combine(dev, "product");
                if (File.Exists(product) && File.ReadAllText(product).Trim() == "DRANELIA " + kind + " Lock")
                    return true;
            }
            return false;
        }
    }
}
