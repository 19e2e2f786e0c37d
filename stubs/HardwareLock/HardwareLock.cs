// Stands in for the driver of the product's hardware locks (the server lock and the workstation
// lock, USB dongles). The driver and its locks cannot be had on this machine, so no lock of either
// kind is ever found and the checks built on it refuse.
namespace DongleDriver
{
    public static class HardwareLock
    {
        public enum Kind
        {
            Server, Client
        }

        /// <summary>Whether a lock of the kind is plugged in: never, here.</summary>
        public static bool Find(Kind kind)
        {
            return false;
        }
    }
}
