/*
 * Builds the three synchronizers that SynchronousProcess uses. Each is wired with its own
 * downloader, checker, local loader, and result pool with its actioner. The vehicle synchronizer
 * compares rows with ValidatedVehicleChecker4TimeSpan and the user synchronizer with
 * UserCacheEntitySynchronousChecker. The dynamic-vehicle synchronizer is built with no checker.
 * Every call returns new instances, so nothing is shared between synchronizers.
 */
using TruckMonitor.Entity;

namespace TruckMonitor.Business.SynData
{
    public class TableSynchronousFactory
    {

        public static ISynchronousTable<TruckMonitor.Entity.ValidatedVehicleEntity> CreateValidatedVehicleEntitySynchronouser()
        {
            // The pool set here is used by SynchronousTableVehicle only for table-level deletes
            // and the final timestamp, because each page makes its own pool.
            return new SynchronousTableVehicle
            {
                Downloader = new ValidatedVehicleDownLoader(),
                Checker = new ValidatedVehicleChecker4TimeSpan(),
                LocalLoader = new ValidatedVehicleLocalLoader(),
                ResultPool = new SynCheckResultPool<TruckMonitor.Entity.ValidatedVehicleEntity> { ResultActioner = new ValidatedVehicleEntityActioner() }
            };
        }

        public static ISynchronousTable<TruckMonitor.Entity.UserCacheEntity> CreateUserCacheEntitySynchronouser()
        {
            return new SynchronousTableUserCacheEntity
                       {
                           Downloader = new UserCacheEntityDownLoader(),
                           Checker = new UserCacheEntitySynchronousChecker(),
                           LocalLoader = new UserCacheEntityLocalLoader(),
                           ResultPool = new SynCheckResultPool<UserCacheEntity> { ResultActioner = new UserEntityActioner() }
                       };
        }
        public static ISynchronousTable<TruckMonitor.Entity.VehicleDynamicEntity> CreateVehicleDynamicEntitySynchronouser()
        {
            return new SynchronousDynamicTableVehicle
            {
                Downloader = new DynamicVehicleDownLoader(),
                Checker = null,
                LocalLoader = new DynamicVehicleLocalLoader(),
                ResultPool = new SynCheckResultPool<VehicleDynamicEntity> { ResultActioner = new ValidatedVehicleDynamicEntityActioner() }
            };
        }
    }
}
