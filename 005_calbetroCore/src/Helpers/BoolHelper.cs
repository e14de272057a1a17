namespace calbetro.Core.Helpers
{
    public class BoolHelper
    {
        /// <summary>
        /// Funkcja parsuje tekst i zwraca wartość typu logicznego
        /// </summary>
        /// <param name="str">Tekst do parsowania</param>
        /// <returns>false jeżeli wejściowy tekst jest nullem</returns>
        public static bool ParseString(string str)
        {
            // An unparsable string also yields false, because TryParse leaves false in the output
            // on failure.
            bool result = false;

            if (str != null)
            {
                bool.TryParse(str, out result);
            }

            return result;
        }

        /// <summary>
        /// Funkcja parsuje tekst i zwraca wartość typu logicznego
        /// </summary>
        /// <param name="str">Tekst do parsowania</param>
        /// <param name="valueOnFail">Wartość jaka zostanie zwrócona jeżeli parsowanie zakończy się niepowodzeniem</param>
        /// <returns>valueOnFail jeżeli wejściowy tekst jest nullem</returns>
        public static bool ParseString(string str, bool valueOnFail)
        {
            // Preset so that null input returns valueOnFail.
            bool result = valueOnFail;

            if (str != null)
            {
                if (!bool.TryParse(str, out result))
                {
                    // Needed because TryParse writes false into result on failure, replacing the
                    // preset.
                    result = valueOnFail;
                }
            }

            return result;
        }
    }
}
