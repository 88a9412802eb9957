/*
 * Checks that platform time, counted in seconds since 1970, converts to local DateTime and back,
 * and the login rules: the permission lookup on a parsed login reply and the password strength
 * check.
 */
using System;
using MonitorClient.BLL;
using MonitorClient.Model;
using MonitorClient.Model.Json;
using Xunit;

namespace Tests.BLL
{
    public class CommonMethodTests
    {
        [Fact]
        public void DateConversions_ArePlatformSecondsSince1970InLocalTime()
        {
            // 86400 seconds is one day, so in UTC the result must be midnight on 2 January 1970
            // whatever the local zone is.
            Assert.Equal(new DateTime(1970, 1, 2, 0, 0, 0, DateTimeKind.Utc), CommonMethod.ConvertIntDatetime(86400).ToUniversalTime());
            DateTime now = new DateTime(2024, 3, 5, 8, 30, 15, DateTimeKind.Local);
            long utc = CommonMethod.ConvertDateTimeInt(now);
            // A local time with whole seconds must survive the trip to seconds and back unchanged.
            Assert.Equal(now, CommonMethod.ConvertIntDatetime(utc));
        }

        [Fact]
        public void LoginRules_PermissionFromTheReplyFunctionListAndPasswordStrength()
        {
            // The reply lists one function only, so the permission for the real-time monitor menu
            // must pass and the 3G video one must fail.
            clsSysConfig.USERPERMISSION = CLSJsonUserInfo.Generate("{\"flag\":\"1\",\"rows\":{" +
                "\"sysFunctionArray\":[{\"funId\":\"CS_MEMU_MONITOR_TIME\",\"funName\":\"实时监控\"}]," +
                "\"sysSpOperator\":{\"opId\":\"7\",\"opName\":\"张三\"},\"sysSpRoleArray\":[]}}");
            Assert.True(CommonMethod.CheckPermission(clsSysConfig.STR_CS_MEMU_MONITOR_TIME));
            Assert.False(CommonMethod.CheckPermission(clsSysConfig.STR_CS_MEMU_3GVIDEO_PLAY));

            // All three are seven characters long: letters with digits pass, while digits only or
            // letters only fail.
            Assert.True(CommonMethod.PasswordValidate("abc1234"));
            Assert.False(CommonMethod.PasswordValidate("1234567"));
            Assert.False(CommonMethod.PasswordValidate("abcdefg"));
        }
    }
}
