/*
 * Checks that the shared configuration singleton writes the chosen language to app.ini and reads
 * it back, and that an unknown language makes Load fail and sets IsLngKindError. Dispose deletes
 * app.ini after each test.
 */
using System;
using System.IO;
using BravoLin.Managers.Files;
using BravoLin.Utility;
using Xunit;

namespace BravoLin.Tests
{
    public class ConfigManagerTests : IDisposable
    {
        private readonly string path = Path.Combine(Constants.GetConfigPath(), "app.ini");
        private readonly ConfigManager config = ConfigManager.GetInstance();

        public void Dispose()
        {
            File.Delete(path);
        }

        [Fact]
        public void SavedLanguageIsLoadedBack()
        {
            // Removing the file first means the JP value read back can only come from this test's
            // Save.
            File.Delete(path);
            config.Load();
            config.LngKind = Constants.LanguageKind.JP;
            Assert.True(config.Save());

            config.LngKind = Constants.LanguageKind.EN;
            Assert.True(config.Load());
            Assert.Equal(Constants.LanguageKind.JP, config.LngKind);
            Assert.False(config.IsLngKindError);
        }

        [Fact]
        public void BadLanguageSetsError()
        {
            File.WriteAllText(path, "[AppConfig]\nLanguage=FR\n");
            Assert.False(config.Load());
            Assert.True(config.IsLngKindError);
        }
    }
}
