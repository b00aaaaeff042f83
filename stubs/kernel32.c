/* Stand-in for Windows' KERNEL32.DLL under Mono on Linux: GLib's key files do the INI work. */
#include <glib.h>

int WritePrivateProfileString(const char *section, const char *key, const char *value, const char *file)
{
    g_autofree gchar *path = g_strdelimit(g_strdup(file), "\\", '/');
    g_autoptr(GKeyFile) keys = g_key_file_new();
    g_autoptr(GError) error = NULL;
    if (!g_key_file_load_from_file(keys, path, G_KEY_FILE_KEEP_COMMENTS, &error)
        && !g_error_matches(error, G_FILE_ERROR, G_FILE_ERROR_NOENT))
    {
        return 0;
    }
    g_key_file_set_string(keys, section, key, value);
    return g_key_file_save_to_file(keys, path, NULL);
}
