/*
 * Reads the public static properties of AddressViewModel by reflection and checks that the labels
 * and error messages are present in the expected numbers and are not empty. A further test checks
 * that a culture with no texts of its own yields the neutral text. The test that sets the shared
 * static Culture puts it back to null afterwards.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using Melreza.WebStore.StarterSite.Web.Resources.Models.Account;
using Xunit;

namespace Melreza.WebStore.StarterSite.Web.Tests {
    // One class, since AddressViewModel.Culture is static and tests of one class do not run in parallel.
    public class AddressViewModelTests {

        /// <summary>
        /// Picks properties by name suffix only, so a non-string property with a matching name
        /// would make the cast throw.
        /// </summary>
        private static string[] TextsOfPropertiesEndingWith(string suffix) {
            return typeof(AddressViewModel).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(property => property.Name.EndsWith(suffix))
                .Select(property => (string)property.GetValue(null))
                .ToArray();
        }

        [Fact]
        public void EveryLabelHasText() {
            var labels = TextsOfPropertiesEndingWith("Label");
            // Pins the number of label properties, so adding or removing one means changing 20
            // here.
            Assert.Equal(20, labels.Length);
            Assert.All(labels, label => Assert.False(string.IsNullOrEmpty(label)));
        }

        [Fact]
        public void EveryErrorMessageHasText() {
            var messages = TextsOfPropertiesEndingWith("ErrorMessage");
            Assert.Equal(26, messages.Length);
            Assert.All(messages, message => Assert.False(string.IsNullOrEmpty(message)));
        }

        [Fact]
        public void CultureWithoutResourcesFallsBackToNeutralText() {
            try {
                AddressViewModel.Culture = new CultureInfo("en-US");
                Assert.Equal("Ville", AddressViewModel.CityLabel);
            }
            finally {
                // Runs in finally so that a failed assertion does not leave en-US set for later
                // tests.
                AddressViewModel.Culture = null;
            }
        }
    }
}
