using System.Configuration;

namespace GenDotNet20
{
    public class Methods
    {
        /// <summary>
        /// Metodo para obtener un valor del config de la app, sin importar mayusculas
        /// </summary>
        public string getConfigGen(string key)
        {
            foreach (string k in ConfigurationManager.AppSettings.AllKeys)
            {
                if (k.ToLower() == key.ToLower() && !string.IsNullOrEmpty(ConfigurationManager.AppSettings[k]))
                {
                    return ConfigurationManager.AppSettings[k];
                }
            }

            return null;
        }
    }
}
