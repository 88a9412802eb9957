using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace TruckMonitor.Business.SynData
{
    /// <summary>
    /// 表同步数据核对器
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public interface ITableSynchronousChecker<T> : ICloneable
    {
        /// <summary>
        /// 核对
        /// </summary>
        /// <param name="row">本地</param>
        /// <param name="ResultPool">提交服务器的队列，包括本地的修改和删除</param>
        /// <param name="newdata">服务器下载本地没有的数据</param>
        void DoCheck(KeyValuePair<string, T> row, SynCheckResultPool<T> ResultPool, ConcurrentDictionary<string, T> newdata);        
    }
}
