/*
 * Holds program-wide constants: passcode settings, numeric language codes and password levels,
 * with no behaviour of their own.
 */
namespace C5_Visualisation
{
    public class C_Global
    {
        /* Define Software-Optionen */
        public const int PASSCODE_LENGTH    = 5;
        public const int SUPERPASSWORD      = 14142;

        #region Deklaration der Sprachen
        /// <summary>
        /// Language codes run from 0 to 6 with no gaps.
        /// </summary>
        public const int LANGUAGE_GERMAN    = 0;
        public const int LANGUAGE_ENGLISH   = 1;
        public const int LANGUAGE_FRENCH    = 2;
        public const int LANGUAGE_CZECH     = 3;
        public const int LANGUAGE_CHINESE   = 4;
        public const int LANGUAGE_ITALIAN   = 5;
        public const int LANGUAGE_SPANISH   = 6;
        #endregion

        /* Passwort-Level */
        public const byte PWLEVEL0 = 0;
        /// <summary>
        /// Password levels are byte values from 0 to 4.
        /// </summary>
        public const byte PWLEVEL1 = 1;
        public const byte PWLEVEL2 = 2;
        public const byte PWLEVEL3 = 3;
        public const byte PWLEVEL4 = 4;

    }
}
