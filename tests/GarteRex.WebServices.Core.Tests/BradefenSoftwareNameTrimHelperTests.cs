/*
 * Checks BradefenSoftwareNameTrimHelper against fixed strings. The tests cover the list call that
 * rewrites each entry in place, the removal of company forms from publishers, the removal of
 * versions and language words from application names, and null for blank input.
 */
using System.Collections.Generic;
using GarteRex.WebServices.Core.Entities.Cve2.Bradefen;
using Xunit;

namespace GarteRex.WebServices.Core.Tests
{
    public class BradefenSoftwareNameTrimHelperTests
    {
        /// <summary>
        /// xUnit builds a new test class instance for each test, so no helper state carries over
        /// between tests.
        /// </summary>
        private readonly BradefenSoftwareNameTrimHelper _helper = new BradefenSoftwareNameTrimHelper();

        [Fact]
        public void TrimApplicationNamesNormalisesEveryEntry()
        {
            var software = new List<AssetManagementApplicationMediumDTO>
            {
                new AssetManagementApplicationMediumDTO
                    {Publisher = "Contoso Ltd.", DisplayName = "Contoso Reader 2.1 English", Version = "2.1"},
                new AssetManagementApplicationMediumDTO
                    {Publisher = "Bauer GmbH", DisplayName = "Bauer Tool (3.0.1)", Version = " \"3.0.1\" "}
            };

            // The first name loses its version and the word English. The second version, "
            // \"3.0.1\" ", must end as 3.0.1, and the bracketed version leaves its name.
            _helper.TrimApplicationNames(software);

            Assert.Equal(new[] {"Contoso", "Contoso Reader", "2.1"},
                new[] {software[0].Publisher, software[0].DisplayName, software[0].Version});
            Assert.Equal(new[] {"Bauer", "Bauer Tool", "3.0.1"},
                new[] {software[1].Publisher, software[1].DisplayName, software[1].Version});
        }

        /// <summary>
        /// A legal form is removed with its punctuation, and a word after it stays ("Acme Inc
        /// Software"). A form joined without a space is removed ("AcmeLtd"), but all-lowercase
        /// "acmeltd" is kept as it is.
        /// </summary>
        [Theory]
        [InlineData("Acme Co., Ltd.", "Acme")]
        [InlineData("Bauer GmbH & Co. KG", "Bauer")]
        [InlineData("Contoso Corporation", "Contoso")]
        [InlineData("Acme Inc Software", "Acme Software")]
        [InlineData("AcmeLtd", "Acme")]
        [InlineData("acmeltd", "acmeltd")]
        public void TrimBradefenPublisherRemovesCompanyTypes(string publisher, string expected)
        {
            Assert.Equal(expected, _helper.TrimBradefenPublisher(publisher));
        }

        /// <summary>
        /// "Office 16" with version 16.0.1 gives "Office", yet "Office 2016" with version 16 keeps
        /// 2016. With no version, "(de)" and "English" go, while "Deutsch" after "Language Pack"
        /// stays.
        /// </summary>
        [Theory]
        [InlineData("Tool 1.2", "1.2", "Tool")]
        [InlineData("Tool (1.2) Pro", "1.2", "Tool Pro")]
        [InlineData("Office 16", "16.0.1", "Office")]
        [InlineData("Office 2016", "16", "Office 2016")]
        [InlineData("Code Editor (de)", null, "Code Editor")]
        [InlineData("Contoso Reader English Edition", null, "Contoso Reader Edition")]
        [InlineData("Office Language Pack Deutsch", null, "Office Language Pack Deutsch")]
        public void TrimBradefenApplicationRemovesVersionsAndLanguages(string application, string version,
            string expected)
        {
            Assert.Equal(expected, _helper.TrimBradefenApplication(application, version));
        }

        /// <summary>
        /// A space, an empty string and a tab each give null, not an empty string.
        /// </summary>
        [Fact]
        public void EmptyOrWhitespaceInputGivesNull()
        {
            Assert.Null(_helper.TrimBradefenPublisher(" "));
            Assert.Null(_helper.TrimBradefenApplication("", "1.0"));
            Assert.Null(_helper.TrimBradefenApplicationVersion("\t"));
        }
    }
}
