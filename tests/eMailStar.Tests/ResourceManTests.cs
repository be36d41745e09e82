/*
 * Checks the fixed mappings from language indexes to display names and from names to culture and
 * OCR codes, with their fallbacks.
 */
using Xunit;

namespace eMailStar.Tests
{
    public class ResourceManTests
    {
        [Fact]
        public void LanguageMappings()
        {
            Assert.Equal(ResourceMan.ENGLISH, ResourceMan.GetLanguageStringFromIndex(0));
            Assert.Equal(ResourceMan.ITALIAN, ResourceMan.GetLanguageStringFromIndex(1));
            Assert.Equal(ResourceMan.SPANISH, ResourceMan.GetLanguageStringFromIndex(2));
            // An index past the last language, like the unknown name below, falls back to English.
            Assert.Equal(ResourceMan.ENGLISH, ResourceMan.GetLanguageStringFromIndex(3));

            Assert.Equal("en", ResourceMan.GetCultureString(ResourceMan.ENGLISH));
            Assert.Equal("it-IT", ResourceMan.GetCultureString(ResourceMan.ITALIAN));
            Assert.Equal("es-ES", ResourceMan.GetCultureString(ResourceMan.SPANISH));
            Assert.Equal("en", ResourceMan.GetCultureString("Deutsch"));

            Assert.Equal("ita", ResourceMan.GetOcrCultureString(ResourceMan.ITALIAN));
            // Spanish maps to the English OCR code.
            Assert.Equal("eng", ResourceMan.GetOcrCultureString(ResourceMan.SPANISH));
        }
    }
}
