/*
 * Static helpers shared by the client's forms, none of which keeps state. One sets the checked
 * state of a tree node and its whole subtree. One asks a vendor's video class whether its plug-in
 * is registered. One checks that a password uses only allowed characters and is not made of a
 * single kind of character.
 */
using System.Windows.Forms;
using MonitorClient.BLL;
using MonitorClient.Log;
using System.Text.RegularExpressions;
using MonitorClient.Exe.VideoCtrl;

namespace MonitorClient.Exe
{
    public class CommonCtrl
    {
        /// <summary>
        /// 终极实现方式
        /// </summary>
        /// <param name="treeNode"></param>
        /// <param name="nodeChecked"></param>
        public static void CheckAllChildNodes(TreeNode treeNode, bool nodeChecked)
        {
            // The node itself is set, then each child. Recursion only descends where a child has
            // children of its own, so the recursion is as deep as the subtree.
            treeNode.Checked = nodeChecked;
            foreach (TreeNode node in treeNode.Nodes)
            {
                node.Checked = nodeChecked;
                if (node.Nodes.Count > 0)
                {
                    // If the current node has child nodes, call the CheckAllChildsNodes method recursively.
                    CheckAllChildNodes(node, nodeChecked);
                }
            }
        }

        /// <summary>
        /// 判断厂商控件是否注册
        /// </summary>
        /// <param name="videoType"></param>
        public static bool CheckVideoValidate(VideoType videoType)
        {
            bool validateOk = false;
            // A type with no case falls to default and reports false.
            switch (videoType)
            {
                case VideoType.HongDian:
                    validateOk = HDVideo.Validated();
                    break;
                case VideoType.HaiKang:
                    validateOk = HKVideo.Validated();
                    break;
                case VideoType.RuiMing:
                    validateOk = RMVideo.Validated();
                    break;
                case VideoType.RuiMingN9M:
                    validateOk = RMVideoN9M.Validated();
                    break;
                case VideoType.YiMeng:
                    validateOk = YMVideo.Validated();
                    break;
                case VideoType.DaHua:
                    validateOk = DHVideo.Validated();
                    break;
                case VideoType.YouWei:
                    validateOk = YWVideo.Validated();
                    break;
                case VideoType.YiJiaWen:
                    validateOk = YJWVideo.Validated();
                    break;
                default:
                    break;
            }
            return validateOk;
        }

        /// <summary>
        ///  判断密码是否符合规则
        /// </summary>
        /// <param name="password"></param>
        /// <returns></returns>
        public static bool PasswordValidate(string password)
        {
            try
            {
                // Allowed characters are letters, digits, backslash and _#!$@%^&*()></. The next
                // three patterns match strings made only of digits, only of letters, or only of
                // the listed symbols.
                Regex regex = new Regex(@"^[_#!$@\%\^\&\*\(\)\>\<\/\\da-zA-Z0-9]*$");
                Regex regex1 = new Regex(@"^[0-9]*$");
                Regex regex2 = new Regex(@"^[a-zA-Z]*$");
                Regex regex3 = new Regex(@"^[_#!@$\%\^\&\*\(\)\>\<\/]*$");
                // A password passes when every character is allowed and no single-kind pattern
                // matches. For example, abc123 passes, while 123456, abcdef and an empty string
                // fail; the empty string matches all three single-kind patterns.
                if (regex.IsMatch(password) && (!regex1.IsMatch(password)) && (!regex2.IsMatch(password))
                    && (!regex3.IsMatch(password)))
                {
                    return true;
                }
                return false;
            }
            catch
            {
                // A null password makes IsMatch throw, and that lands here as false.
                return false;
            }
        }
    }
}
