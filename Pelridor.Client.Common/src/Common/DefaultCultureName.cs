/*
 * Picks a supported culture name from the current thread's culture and falls back to en-US. The
 * "Local" brand configuration supports only English, Polish, Italian and Czech. Other
 * configurations also support Brazilian and European Portuguese, Japanese, German and Slovak. Most
 * checks compare the neutral parent culture, so any regional variant matches, but Polish and
 * Portuguese need the exact culture name.
 */
namespace Pelridor.Client.Common
{
    public static class DefaultCultureName
    {
        public static string GetCultureName()
        {
            string cultureName = "en-US";
            var currentCul = System.Threading.Thread.CurrentThread.CurrentCulture;

            if (GlobalSettings.BrandParameters.ConfigurationName == "Local")
            {
                // Parent.Name is the neutral culture, so en-GB and en-AU both map to en-US.
                if (currentCul.Parent.Name == "en")
                {
                    cultureName = "en-US";
                }
                else if (currentCul.Name == "pl-PL")
                {
                    cultureName = "pl-PL";
                }
                else if (currentCul.Parent.Name == "it")
                {
                    cultureName = "it-IT";
                }
                else if (currentCul.Parent.Name == "cs")
                {
                    cultureName = "cs-CZ";
                }
                return cultureName;
            }

            if (currentCul.Parent.Name == "en")
            {
                cultureName = "en-US";
            }
            else if (currentCul.Name == "pt-BR")
            {
                cultureName = "pt-BR";
            }
            else if (currentCul.Name == "pt-PT")
            {
                cultureName = "pt-PT";
            }
            else if (currentCul.Parent.Name == "it")
            {
                cultureName = "it-IT";
            }
            else if (currentCul.Name == "pl-PL")
            {
                cultureName = "pl-PL";
            }
            else if (currentCul.Parent.Name == "ja")
            {
                cultureName = "ja-JP";
            }
            else if (currentCul.Parent.Name == "de")
            {
                cultureName = "de-DE";
            }
            else if (currentCul.Parent.Name == "sk")
            {
                cultureName = "sk-SK";
            }
            else if (currentCul.Parent.Name == "cs")
            {
                cultureName = "cs-CZ";
            }
            return cultureName;
        }
    }
}
