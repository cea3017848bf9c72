using System;

using log4net;
using System.Reflection;

namespace CryptoGenDotNet
{
    public class Crypto
    {
        private static readonly ILog log = LogManager.GetLogger
                                            (MethodBase.GetCurrentMethod().DeclaringType);
        
        GenDotNet20.Methods methods = new GenDotNet20.Methods();

        CryptoConection.EncryptionClass crypt = new CryptoConection.EncryptionClass();


        string key = "YOUR_3DES_KEY_HEX";
        
        string IV = "YOUR_3DES_IV_HEX";

        /// <summary>
        /// Constructor para tomar las referencias de las llaves desde el config de la app
        /// </summary>
        public Crypto()
        {
            log4net.Config.XmlConfigurator.Configure();
            // A null setting keeps the built-in value, but an empty string still replaces it.
            key = methods.getConfigGen("key") != null ? methods.getConfigGen("key") : key;
            IV = methods.getConfigGen("IV") != null ? methods.getConfigGen("IV") : IV;

            log.Info("key: ***");
            log.Info("IV: ***");
        }

        /// <summary>
        /// Metodo que lanza la encriptacion o desencriptacion
        /// </summary>
        /// <param name="txt">Texto de entrada</param>
        /// <param name="cifra">false=desencriptacion, true=encriptacion</param>
        public string cryptoMethod(string txt, Boolean cifra)
        {
            try
            {
                // Null or empty input returns an empty string, so null from this method only ever
                // means the cipher call threw.
                if (string.IsNullOrEmpty(txt))
                {
                    return ""; //no se necesita desencriptar
                }
                if (cifra){
                    return crypt.Encryption3Des_CBC(txt, key, IV);
                }
                else{
                    return crypt.Desencryption3Des_CBC(txt, key, IV);
                }
            }
            catch (Exception ex)
            {
                // Any failure from the cipher calls is logged here and reported as null.
                log.Error("", ex);
            }

            return null;
        }

        /// <summary>
        /// Metodo para obtener la llave para DE-encriptar
        /// </summary>
        /// <param name="key"> nombre de la key que se necesita obtener</param>
        public string getConfigDecryptGen(string key)
        {
            try
            {
                foreach (string k in System.Configuration.ConfigurationManager.AppSettings.AllKeys)
                {
                    // Setting names match case-insensitively; a null key throws here and ends as
                    // null.
                    if (k.ToLower() == key.ToLower())
                    {
                        // A match with an empty value is skipped rather than decrypted.
                        if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings[k]))
                        {
                            return cryptoMethod(System.Configuration.ConfigurationManager.AppSettings[k], false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("", ex);
            }

            // Null means no non-empty match, or an exception.
            return null;
        }
    }
}
