/*
 * Wraps a single address string, with no other data or behavior.
 */
namespace TruckMonitor.Entity
{
    public class AddressEntity
    {
        public string Address { get; set; }
    }
}
