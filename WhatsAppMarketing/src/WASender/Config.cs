using System;

namespace WASender
{
    public static class Config
    {
        public static void LogError(Exception ex, string message)
        {
            Console.WriteLine($"Erro: {message} - {ex}");
        }

        public static GeneralSettingsModel GetSettings()
        {
            // Each call returns a new, empty model; nothing is read from storage.
            return new GeneralSettingsModel();
        }
    }
}
