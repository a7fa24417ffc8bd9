/*
 * Keeps the app's settings as named values in Xamarin.Essentials Preferences, so they outlive a
 * restart. Each getter reads its key and returns the default while the key has never been written.
 * Each setter stores the new value at once, and the class caches nothing.
 */
using Xamarin.Essentials;
using System;

namespace caldeVia.Helpers
{
    public static class Settings
    {
        /// <summary>
        /// These strings are the names stored on the device; renaming one leaves earlier saved
        /// values unreachable, and the property falls back to its default.
        /// </summary>
        private const string UrlKey = "url_key";
        private const string BasisGegevensKey = "basisgeg_key";
        private const string UserKey = "user_key";
        private const string FullNameKey = "fullname_key";
        private const string TokenKey = "token_key";
        private const string EmailKey = "email_key";
        private const string OpdrAanmakenKey = "opdraanm_key";
        private const string MonteurKey = "monteur_key";
        private const string ValidatieKey = "Validatie_key";
        private const string AchtergrondKey = "Achtergrond_key";
        private const string DoorvoerQRKey = "DoorvoerQR_key";
        private const string UpdateCheckKey = "UpdateCheck_key";

        /// <summary>
        /// Preferences.Get returns a default without storing it, so the key stays absent until the
        /// setter runs.
        /// </summary>
        private static readonly string UrlDefault = "svc.app.example";
        private static readonly string BasisGegevensDefault = "0";
        private static readonly string UserDefault = "";
        private static readonly string FullNameDefault = "";
        private static readonly string TokenDefault = "";
        private static readonly string EmailDefault = "";
        private static readonly Boolean OpdrAanmakenDefault = false;
        private static readonly string MonteurDefault = "";
        private static readonly Boolean ValidatieDefault = false;
        private static readonly Boolean AchtergrondDefault = false;
        private static readonly Boolean DoorvoerQRDefault = false;
        /// <summary>
        /// Returned by LastUpdateCheck until its setter has stored a value.
        /// </summary>
        private static readonly DateTime UpdateCheckDefault = new DateTime(2000, 1, 1);

        public static string Url
        {
            get => Preferences.Get(UrlKey, UrlDefault);
            set => Preferences.Set(UrlKey, value);
        }

        /// <summary>
        /// Kept as a string, so callers compare or parse it as text; "0" comes back until it is
        /// set.
        /// </summary>
        public static string BasisGegevensVersie
        {
            get => Preferences.Get(BasisGegevensKey, BasisGegevensDefault);
            set => Preferences.Set(BasisGegevensKey, value);
        }

        public static string UserName
        {
            get => Preferences.Get(UserKey, UserDefault);
            set => Preferences.Set(UserKey, value);
        }

        public static string FullName
        {
            get => Preferences.Get(FullNameKey, FullNameDefault);
            set => Preferences.Set(FullNameKey, value);
        }

        /// <summary>
        /// As with the other string settings, an empty default means unset, so an empty stored
        /// value cannot be told apart from a missing one.
        /// </summary>
        public static string Token
        {
            get => Preferences.Get(TokenKey, TokenDefault);
            set => Preferences.Set(TokenKey, value);
        }

        public static string EmailAdres
        {
            get => Preferences.Get(EmailKey, EmailDefault);
            set => Preferences.Set(EmailKey, value);
        }

        /// <summary>
        /// All the Boolean flags default to false, so each stays off until its setter is called.
        /// </summary>
        public static Boolean MagOpdrachtenAanmaken
        {
            get => Preferences.Get(OpdrAanmakenKey, OpdrAanmakenDefault);
            set => Preferences.Set(OpdrAanmakenKey, value);
        }

        public static string Monteur
        {
            get => Preferences.Get(MonteurKey, MonteurDefault);
            set => Preferences.Set(MonteurKey, value);
        }

        public static Boolean Validatie
        {
            get => Preferences.Get(ValidatieKey, ValidatieDefault);
            set => Preferences.Set(ValidatieKey, value);
        }

        public static Boolean Achtergrond
        {
            get => Preferences.Get(AchtergrondKey, AchtergrondDefault);
            set => Preferences.Set(AchtergrondKey, value);
        }

        public static Boolean DoorvoerQR
        {
            get => Preferences.Get(DoorvoerQRKey, DoorvoerQRDefault);
            set => Preferences.Set(DoorvoerQRKey, value);
        }

        /// <summary>
        /// Stored through the DateTime overload of Preferences, so no string formatting is
        /// involved.
        /// </summary>
        public static System.DateTime LastUpdateCheck
        {
            get => Preferences.Get(UpdateCheckKey, UpdateCheckDefault);
            set => Preferences.Set(UpdateCheckKey, value);
        }

    }
}
