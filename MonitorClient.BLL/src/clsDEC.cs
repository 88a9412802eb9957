/*
 * DES encryption and decryption of strings, with ciphertext written as uppercase hex. The public
 * methods delegate to two private overloads that take a key; the one-argument forms use a built-in
 * key. The key text's ASCII bytes are used as both Key and IV, so it must be 8 ASCII characters.
 * On any failure both directions return the input unchanged, so a caller cannot tell a failed call
 * from a result.
 */
using System;
using System.Linq;
using System.Text;

namespace MonitorClient.BLL
{
    using System.Text;
    using System.Security.Cryptography;
    using System.IO;


    public class clsDEC
    {
        #region DES加密

        /// <summary>
        /// DES加密
        /// </summary>
        /// <param name="pToEncrypt">要加密的字符串</param>
        /// <returns>返回 DES 加密后的字符串</returns>
        public string DESEnCode(string pToEncrypt)
        {
            return DESEnCode(pToEncrypt, "YOUR_KEY");
        }

        /// <summary>
        /// 自定义密钥DES加密
        /// </summary>
        /// <param name="pToEncrypt">要加密的字符串</param>
        /// <param name="strKey">密钥，必须为8位。</param>
        /// <returns>返回 DES 加密后的字符串</returns>
        public string CustomDESEnCode(string pToEncrypt, string strKey)
        {
            return DESEnCode(pToEncrypt, strKey);
        }

        /// <summary>
        /// 有密钥的DES加密
        /// </summary>
        /// <param name="pToEncrypt">要加密的字符串</param>
        /// <param name="sKey">密钥，必须为8位。</param>
        /// <returns>返回 DES 加密后的字符串</returns>
        private string DESEnCode(string pToEncrypt, string sKey)
        {
            string strResult;

            try
            {
                //首先宣告一个实现DES的CSP变量
                DESCryptoServiceProvider cdd = new DESCryptoServiceProvider();
                //将要加密的字符串(UTF8)转换为UTF8字节数组cbb
                byte[] cbb = Encoding.GetEncoding("UTF-8").GetBytes(pToEncrypt);
                //调用DES加密的私钥密钥Key和对应的Iv参数，应与解密方通信后约定
                cdd.Key = Encoding.ASCII.GetBytes(sKey);
                // A key whose ASCII bytes are not 8 long makes the Key setter throw, and the catch
                // returns the plaintext.
                cdd.IV = Encoding.ASCII.GetBytes(sKey);
                //定义一个内存流msEn
                MemoryStream msEn = new MemoryStream();
                //定义加密的内存流流向加密CSP变量，以写方式调用流
                CryptoStream csEn = new CryptoStream(msEn, cdd.CreateEncryptor(), CryptoStreamMode.Write);
                //csEn写入UTF8字节数组
                csEn.Write(cbb, 0, cbb.Length);
                //最终将数据从流中读入加密字符串
                csEn.FlushFinalBlock();
                StringBuilder retu = new StringBuilder();
                //将加密字符串转为16进制的字符串
                foreach (byte bt in msEn.ToArray())
                {
                    // Two uppercase hex digits per byte; DESDeCode reads them back in pairs.
                    retu.AppendFormat("{0:X2}", bt);
                }
                retu.ToString();
                //返回最终的加密字符串
                strResult = retu.ToString();
            }
            catch
            {
                strResult = pToEncrypt;
            }
            return strResult;
        }

        #endregion
        #region DES解密
        /// <summary>
        /// DES解密
        /// </summary>
        /// <param name="pToDecrypt">已加密字符串</param>
        /// <returns>返回 DES 解密后的字符串</returns>
        public string DESDeCode(string pToDecrypt)
        {
            return DESDeCode(pToDecrypt, "YOUR_KEY");
        }

        /// <summary>
        /// 自定义密钥DES解密
        /// </summary>
        /// <param name="pToDecrypt">已加密字符串</param>
        /// <param name="strKey">密钥，必须为8位。</param>
        /// <returns>返回 DES 解密后的字符串</returns>
        public string CustomDESDeCode(string pToDecrypt, string strKey)
        {
            return DESDeCode(pToDecrypt, strKey);
        }

        /// <summary>
        /// 有密钥的DES解密
        /// </summary>
        /// <param name="pToDecrypt">已加密字符串</param>
        /// <param name="sKey">密钥，必须为8位。</param>
        /// <returns>返回 DES 解密后的字符串</returns>
        private string DESDeCode(string pToDecrypt, string sKey)
        {
            try
            {
                //实现DES解密
                DESCryptoServiceProvider cdd = new DESCryptoServiceProvider();
                //将欲解密字符从16进制字符串转换成10进制字节型数值组
                byte[] cbb = new byte[pToDecrypt.Length / 2];
                int x, i;
                for (x = 0; x < pToDecrypt.Length / 2; x++)
                {
                    i = (Convert.ToInt32(pToDecrypt.Substring(x * 2, 2), 16));
                    cbb[x] = (byte)i;
                }

                //调用DES解密的私钥密钥Key和对应的Iv参数，应与加密方通信后约定
                cdd.Key = Encoding.ASCII.GetBytes(sKey);
                cdd.IV = Encoding.ASCII.GetBytes(sKey);
                //定义流
                MemoryStream msDe = new MemoryStream();
                CryptoStream csDe = new CryptoStream(msDe, cdd.CreateDecryptor(), CryptoStreamMode.Write);
                //解密句柄将字节流写入到解密后的字节流中
                csDe.Write(cbb, 0, cbb.Length);
                //writer方法更新back store（字节流）和基础流下的当前状态，并清除缓冲区。
                csDe.FlushFinalBlock();//清空刷新缓存区。

                StringBuilder retu = new StringBuilder();
                //返回解密后的字符串
                return Encoding.UTF8.GetString(msDe.ToArray());
            }
            catch
            {
                return pToDecrypt;
            }
        }

        #endregion


    }
}
