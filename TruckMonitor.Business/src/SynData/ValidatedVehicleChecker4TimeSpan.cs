/*
 * Decides, by each local vehicle row's AuditStatus, what happens to the matching downloaded row.
 * Unlike the user checker it never queues deletes, so local rows absent from the download stay.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using TruckMonitor.Entity;

namespace TruckMonitor.Business.SynData
{
    public class ValidatedVehicleChecker4TimeSpan : ITableSynchronousChecker<ValidatedVehicleEntity>, ICloneable
    {
        public void DoCheck(KeyValuePair<string, ValidatedVehicleEntity> row, SynCheckResultPool<ValidatedVehicleEntity> ResultPool,
            ConcurrentDictionary<string, ValidatedVehicleEntity> newdata)
        {
            ValidatedVehicleEntity nRow=null;
            // For statuses 0 to 2 with a match, a local AuditVersion of 5 against a downloaded 5
            // or 6 queues an update. A local 6 against a downloaded 5 only records the pair in the
            // log bag, and either way the match leaves newdata. Status 3 discards the download and
            // keeps the local row. Other statuses leave the download in newdata, where the page's
            // RestNewData later queues it as new.
            switch (row.Value.AuditStatus)
            {
                case 0:
                case 1:
                case 2:
                    if (newdata.TryGetValue(row.Key, out nRow))
                    {
                        //单方更新信息
                        if (row.Value.AuditVersion <= nRow.AuditVersion)
                        {
                            ResultPool.AddSyncUpdateLocData(new SynchronousData<ValidatedVehicleEntity> { OldEntityData = row.Value, NewEntityData=nRow });
                        }
                        else
                            ResultPool.AddLogData(new SynchronousData<ValidatedVehicleEntity> { OldEntityData = row.Value, NewEntityData = nRow });//记录新旧数据方便日志文件记录
                        newdata.TryRemove(row.Key, out nRow);
                    }
                    break;
                case 3:
                    if (newdata.TryGetValue(row.Key, out nRow))
                    {
                        newdata.TryRemove(row.Key, out nRow);

                    }
                    break;
                default:
                    break;
            }
        }

        public object Clone()
        {
            return new ValidatedVehicleChecker4TimeSpan();
        }
    }
}
