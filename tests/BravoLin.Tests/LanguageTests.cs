/*
 * Checks that ChangeUICulture switches both resource strings and dialog label text between English
 * and Japanese.
 */
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using BravoLin.Utility;
using BravoLin.Views.Forms;
using Xunit;

namespace BravoLin.Tests
{
    public class LanguageTests
    {
        [Theory]
        [InlineData(Constants.LanguageKind.EN, "Temperature Monitoring Tool", "Language")]
        [InlineData(Constants.LanguageKind.JP, "温度観測ツール", "表示言語")]
        public void ChosenLanguagePicksResources(Constants.LanguageKind kind, string title, string label)
        {
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Constants.ChangeUICulture(kind);
                Assert.Equal(title, ViewHelper.GetResourceStr("MainTitle"));
                using (var dialog = new SystemSetDialog())
                {
                    Assert.Equal(label, TestUtil.Get<Label>(dialog, "lblLanguage").Text);
                }
            }
            finally
            {
                // Restoring the thread culture and clearing the default for new threads keeps the
                // chosen language from reaching later tests.
                Thread.CurrentThread.CurrentUICulture = culture;
                CultureInfo.DefaultThreadCurrentUICulture = null;
            }
        }
    }
}
