/*
 * ChekerFirstLogin reports a first login when the user store's ExistUser returns 0 for the name;
 * any error is logged and thrown again to the caller.
 */
using System; 
using TruckMonitor.Data;
using TruckMonitor.Entity;
using TruckMonitor.Log;

namespace TruckMonitor.Business.SynData
{
    public class FirstLogin
    {
        public static	bool ChekerFirstLogin(string userName)
        {             
            try
            {
                UserData op = new UserData();
               
                return  op.ExistUser(userName) == 0;
            }
            catch (Exception ex)
            {
                LogHelper.AddErrorLog(ex.Message, ex.StackTrace);
                throw ex;
            }
        }
    }
}
