/*
 * Starts the device with no saved data and checks the home screen and the character list that its
 * menu opens.
 */
namespace GenshinAssistant.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartsOnTheDailyDropsAndOpensTheCharacterList()
        {
            using var phone = new Phone();
            var output = phone.Run("menu nav_main_browse_characters");
            // The home screen is all output before the first command prompt.
            var home = output[..output.IndexOf("\n> ", StringComparison.Ordinal)];

            Assert.Contains("== MainActivity", home);
            Assert.Contains("#paginator_title_txt", home);
            Assert.Contains("Domain of Mastery", home);
            var list = Phone.Last(output);
            Assert.Contains("== EntityDatabaseActivity", list);
            Assert.Contains("\"Diluc\"", list);
        }
    }
}
