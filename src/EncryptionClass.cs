using System;
using System.Security.Cryptography;
using System.Text;

namespace CryptoConection
{
    public class EncryptionClass
    {
        /// <summary>
        /// Metodo para encriptar con 3DES CBC (llave e IV en hex), devuelve el cifrado en hex
        /// </summary>
        public string Encryption3Des_CBC(string txt, string key, string IV)
        {
            using TripleDES des = TripleDES.Create();
            des.Key = Convert.FromHexString(key);
            return Convert.ToHexString(des.EncryptCbc(Encoding.UTF8.GetBytes(txt), Convert.FromHexString(IV)));
        }

        /// <summary>
        /// Metodo para desencriptar con 3DES CBC (llave e IV en hex) un cifrado en hex
        /// </summary>
        public string Desencryption3Des_CBC(string txt, string key, string IV)
        {
            using TripleDES des = TripleDES.Create();
            des.Key = Convert.FromHexString(key);
            return Encoding.UTF8.GetString(des.DecryptCbc(Convert.FromHexString(txt), Convert.FromHexString(IV)));
        }
    }
}
