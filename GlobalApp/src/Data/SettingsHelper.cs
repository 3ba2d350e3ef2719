/*
 * Persists a few user values in one private Android SharedPreferences file, each under its own
 * key: name, email, account id, device token and two other tokens. Each Save opens the file,
 * writes one value through an editor and commits. Each Get reads one value back, returning null
 * for a missing string and 0 for a missing account id.
 */
using Android.Content;

namespace Global.App.Data
{
    public static class SettingsHelper
    {
        /// <summary>
        /// Every method shares this file name; renaming it leaves earlier values behind in the old
        /// file, where nothing reads them.
        /// </summary>
        private static string prefsFile = "Preferences";
        private const string KEY_GOOGLE_TOKEN = "KEY_GOOGLE_TOKEN";
        private const string KEY_FACEBOOK_TOKEN = "KEY_FACEBOOK_TOKEN";
        private const string KEY_DEVICE_TOKEN = "KEY_DEVICE_TOKEN";
        private const string KEY_NAME = "KEY_NAME";
        private const string KEY_EMAIL = "KEY_EMAIL";
        private const string KEY_ACCOUNT = "KEY_ACCOUNT";

        public static void SaveName(string name, Context context)
        {
            var prefs = context.GetSharedPreferences(prefsFile, FileCreationMode.Private);
            var editor = prefs.Edit();
            editor.PutString(KEY_NAME, name);
            // Commit writes synchronously before returning, as in every Save method here, so a Get
            // made right after it reads the new value.
            editor.Commit();
        }

        public static string GetName(Context context)
        {
            var prefs = context.GetSharedPreferences(prefsFile, FileCreationMode.Private);
            // Null when no name has been saved; the other string getters use the same default.
            return prefs.GetString(KEY_NAME, null);
        }


        public static void SaveEmail(string email, Context context)
        {
            var prefs = context.GetSharedPreferences(prefsFile, FileCreationMode.Private);
            var editor = prefs.Edit();
            editor.PutString(KEY_EMAIL, email);
            editor.Commit();
        }

        public static string GetEmail(Context context)
        {
            var prefs = context.GetSharedPreferences(prefsFile, FileCreationMode.Private);
            return prefs.GetString(KEY_EMAIL, null);
        }

        public static void SaveAccountId(long accountId, Context context)
        {
            var prefs = context.GetSharedPreferences(prefsFile, FileCreationMode.Private);
            var editor = prefs.Edit();
            editor.PutLong(KEY_ACCOUNT, accountId);
            editor.Commit();
        }

        public static long GetAccountId(Context context)
        {
            var prefs = context.GetSharedPreferences(prefsFile, FileCreationMode.Private);
            // 0 stands for no saved account, so a stored id of 0 cannot be told apart from none.
            return prefs.GetLong(KEY_ACCOUNT, 0);
        }

        public static void SaveGoogleToken(string token, Context context)
        {
            var prefs = context.GetSharedPreferences(prefsFile, FileCreationMode.Private);
            var editor = prefs.Edit();
            editor.PutString(KEY_GOOGLE_TOKEN, token);
            editor.Commit();
        }

        public static string GetGoogleToken(Context context)
        {
            var prefs = context.GetSharedPreferences(prefsFile, FileCreationMode.Private);
            return prefs.GetString(KEY_GOOGLE_TOKEN, null);
        }


        public static void SaveFacebookToken(string token, Context context)
        {
            var prefs = context.GetSharedPreferences(prefsFile, FileCreationMode.Private);
            var editor = prefs.Edit();
            editor.PutString(KEY_FACEBOOK_TOKEN, token);
            editor.Commit();
        }

        public static string GetFacebookToken(Context context)
        {
            var prefs = context.GetSharedPreferences(prefsFile, FileCreationMode.Private);
            return prefs.GetString(KEY_FACEBOOK_TOKEN, null);
        }

        public static void SaveDeviceToken(string token, Context context)
        {
            var prefs = context.GetSharedPreferences(prefsFile, FileCreationMode.Private);
            var editor = prefs.Edit();
            editor.PutString(KEY_DEVICE_TOKEN, token);
            editor.Commit();
        }

        public static string GetDeviceToken(Context context)
        {
            var prefs = context.GetSharedPreferences(prefsFile, FileCreationMode.Private);
            return prefs.GetString(KEY_DEVICE_TOKEN, null);
        }
    }
}
