/*
 * Checks the Person Directory plug-in through SdLib's plug-in list. PersonDirectory picks it by
 * its caption. The tests check its load message, the three interfaces it implements, and a surname
 * search followed by a lookup of the first person found.
 */
using System.Collections.Generic;
using System.Linq;
using LorraVan.Integration;
using LorraVan.SDLib;
using Xunit;

namespace LorraVan.Tests
{
    /// <summary>
    /// Person-search plug-ins: SdLib loads the person-directory plug-in (stubs/Plugin), which the
    /// test project's build copies with its persons.xml into its own Plugins folder, as the
    /// program's build does.
    /// </summary>
    public class PluginTests
    {
        private static ILorravanIntegration PersonDirectory()
        {
            // Single throws unless exactly one plug-in has this caption.
            return SdLib.Instance.Plugins.Single(p => p.Caption == "Person Directory");
        }

        private static IToken UserToken()
        {
            // Credentials and reference passed to the plug-in with each call.
            Token vToken = new Token();
            vToken.UserName = "agent";
            vToken.Password = "agent123";
            vToken.Reference = "CT-BOB";
            vToken.Version = "5.0.0.0";
            return vToken;
        }

        [Fact]
        public void PluginIsLoadedFromPluginsFolderWithItsMessage()
        {
            ILorravanIntegration vPlugin = PersonDirectory();

            Assert.Contains(SdLib.Instance.PluginLoadMessages,
                m => m.StartsWith("Loaded \"Person Directory\"") && m.EndsWith("from \"LorraVan.PersonDirectoryPlugin.dll\"."));
            Assert.True(vPlugin is ILorraVanIntegrationPerson && vPlugin is ILorraVanIntegrationLogin && vPlugin is ILorraVanIntegrationSetup);
        }

        [Fact]
        public void PersonSearchReturnsMatchingPersonsAndTheirItemTypes()
        {
            ILorraVanIntegrationPerson vPlugin = (ILorraVanIntegrationPerson)PersonDirectory();
            PersonFilter vFilter = new PersonFilter();
            // The lower-case "mok" matches two surnames, so the search finds both; TopCount 50 is
            // more than the matches.
            vFilter.Surname = "mok";
            vFilter.TopCount = 50;

            List<IPerson> vPersons = vPlugin.GetPersons(vFilter, UserToken()).ToList();

            Assert.Equal(new[] { "Mokoena", "Mokwena" }, vPersons.Select(p => p.Surname));
            GetPersonResult vResult = vPlugin.GetPerson(vPersons[0], UserToken());
            // The item types of the first person found, in the order the plug-in returns them.
            Assert.Equal(new[] { "IDV", "EMPL" }, vResult.ItemTypeList.Select(t => t.Code));
            // The second item type carries two attributes.
            Assert.Equal(2, vResult.ItemTypeList[1].AttributeList.Count());
        }
    }
}
