/*
 * Groups three strings (server certificate, random value and signed data) with no logic.
 */
using System;

namespace TruckMonitor.Entity
{
    public class UKeyValidateEntity
    {
        public string ServerCert { get; set; }
        public string Random { get; set; }
        public string SignedData { get; set; }
    }
}
