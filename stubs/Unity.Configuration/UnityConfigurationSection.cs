// Stand-in for Unity.Configuration's UnityConfigurationSection (the package registry does not
// serve Unity.Configuration): the "unity" configuration section, with no content of its own.
using System.Configuration;

namespace Microsoft.Practices.Unity.Configuration
{
    public class UnityConfigurationSection : ConfigurationSection
    {
        public const string SectionName = "unity";
    }
}
