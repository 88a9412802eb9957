/*
 * Cloneable loader that keys a collection by string and reports a long last timestamp.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace TruckMonitor.Business.SynData
{

    public interface ILocalLoader<T> : ICloneable
    {
        Dictionary<string, T> Load(ICollection<T> collection);
        long GetLastTs();
    }
}
