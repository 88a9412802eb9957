// TruckMonitor's jobs after login, in the platform stand-in: the pages of vehicles and their online
// rates changed since a time stamp, the vehicles' last positions and addresses, and the audit commit.
// Vehicles come from data/truck.json ("vehicles"); an audit changes the vehicle and its time stamp.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Platform
{
    public static partial class Server
    {
        static partial void RegisterTruckJobs()
        {
        }
    }
}
