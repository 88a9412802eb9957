/*
 * Cloneable downloader of string-keyed records, fetched in one call or by page, with the last
 * timestamp passed by ref.
 */
using System;
using System.Collections.Concurrent;

namespace TruckMonitor.Business.SynData
{

    public interface IDownLoader<T> : ICloneable
    {
        ConcurrentDictionary<string, T> DownLoad(bool isdelete, ref string lastTs);
        ConcurrentDictionary<string, T> DownLoad(ref string lastTs, int page, int pagerows, ref long? totalpages);
    }
}
