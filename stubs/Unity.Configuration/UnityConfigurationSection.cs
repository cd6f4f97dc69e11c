// Stand-in for Unity.Configuration's UnityConfigurationSection: the "unity" configuration section,
// with no content of its own.
using System.Configuration;

namespace Microsoft.Practices.Unity.Configuration
{
    public class UnityConfigurationSection : ConfigurationSection
    {
        public const string SectionName = "unity";
    }
}
