/*
 * Holds shared constants: a passcode length, language codes numbered 0 to 6, and password levels
 * numbered 0 to 4.
 */
namespace C5_Visualisation {
    public class C_Global
    {
        public const int PASSCODE_LENGTH = 5;                                    // Passcode Length (5 Top-Level)
        public const int SUPERPASSWORD = 14142;

        /// <summary>
        /// Language codes run consecutively from 0 to 6.
        /// </summary>
        public const int LANGUAGE_GERMAN = 0;
        public const int LANGUAGE_ENGLISH = 1;
        public const int LANGUAGE_FRENCH = 2;
        public const int LANGUAGE_CZECH = 3;
        public const int LANGUAGE_CHINESE = 4;
        public const int LANGUAGE_ITALIAN = 5;
        public const int LANGUAGE_SPANISH = 6;

        // Password Levels
 
        public const byte PWLEVEL0 = 0;
        /// <summary>
        /// Levels are bytes from 0 to 4, with PWLEVEL0 the lowest value.
        /// </summary>
        public const byte PWLEVEL1 = 1;
        public const byte PWLEVEL2 = 2;
        public const byte PWLEVEL3 = 3;
        public const byte PWLEVEL4 = 4;
    } 
}
