/*
 * Checks WorldI18n's contract: how the thread's UI culture maps to a supported code, the fallback
 * order of Get, and the order and display names of Languages.
 */
using System.Globalization;
using System.Linq;
using System.Threading;
using Xunit;

namespace VortexWorldInstaller.Tests
{
    public class WorldI18nTests
    {
        // Only the UI-culture branch is asserted: the installed culture is the machine's.
        [Theory]
        [InlineData("pt-PT", "pt-BR")]
        [InlineData("zh-TW", "zh-CN")]
        [InlineData("de-AT", "de")]
        public void DetectSystemLanguage_MapsTheUiCulture(string culture, string code)
        {
            // The UI culture is per-thread state shared with other tests, so it is restored in
            // finally even when the assert fails.
            CultureInfo saved = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
                // Regional cultures map to a supported code: pt-PT to pt-BR, zh-TW to zh-CN, de-AT
                // to de.
                Assert.Equal(code, WorldI18n.DetectSystemLanguage());
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = saved;
            }
        }

        [Fact]
        public void Get_ReadsTheLanguage_ThenEnglish_ThenTheKey()
        {
            Assert.Equal("Weiter", WorldI18n.Get("de", "next"));
            // An unknown code, a null code and a wrongly cased code all fall back to English, so
            // codes are expected to match exactly.
            Assert.Equal("Next", WorldI18n.Get("xx", "next"));
            Assert.Equal("Next", WorldI18n.Get(null, "next"));
            Assert.Equal("Next", WorldI18n.Get("PT-BR", "next"));
            // A key missing everywhere comes back as the key itself.
            Assert.Equal("noSuchKey", WorldI18n.Get("de", "noSuchKey"));
        }

        [Fact]
        public void Languages_ListsTenCodesInOrder_EachWithItsOwnTable()
        {
            Assert.Equal(new[] { "en", "pt-BR", "es", "fr", "de", "it", "ru", "ja", "ko", "zh-CN" },
                         WorldI18n.Languages.Select(l => l.Code));
            string english = WorldI18n.Get("en", "winTitle");
            // Each non-English winTitle must differ from English, so every language has its own
            // table, not a copy.
            foreach (LangItem item in WorldI18n.Languages.Skip(1))
                Assert.NotEqual(english, WorldI18n.Get(item.Code, "winTitle"));
            // ToString gives the language's own name; index 4 is the de entry.
            Assert.Equal("Deutsch", WorldI18n.Languages[4].ToString());
        }
    }
}
