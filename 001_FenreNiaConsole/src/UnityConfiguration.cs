using FenreNia;
using Microsoft.AspNet.SignalR.Hubs;
using Unity;
using Unity.Lifetime;
using Microsoft.Practices.Unity.Configuration;
using System;
using System.Configuration;
using System.IO;

/// <summary>
/// Defines class for managing IOC container
/// </summary>
public class UnityConfiguration
{
    #region Data Members

    /// <summary>
    /// Lazy defers building and registration until the first GetConfiguredContainer call and runs
    /// it once even when the first calls race, so every caller shares one container.
    /// </summary>
    private static Lazy<IUnityContainer> container = new Lazy<IUnityContainer>(() =>
        {
            var curContainer = new UnityContainer();

            RegisterTypes(curContainer);

            return curContainer;
        });
    #endregion

    #region Properties

    #region Container Helper
    /// <summary>
    /// Returns application level IOC container to resolve specified type 
    /// </summary>
    /// <returns>Application IOC container</returns>
    public static IUnityContainer GetConfiguredContainer()
    {
        return container.Value;
    }
    #endregion

    #endregion

    #region Construction

    /// <summary>
    /// Loads the unity configuration section from the file named in the "UnityConfig" app setting and returns it
    /// </summary>
    /// <returns>UnityConfigurationSection instance, or null when no file is configured</returns>
    static UnityConfigurationSection GetConfig()
    {
        const string CONST_UNITY_CONFIG = "UnityConfig";

        string unityConfigFilename = ConfigurationManager.AppSettings[CONST_UNITY_CONFIG];

        // A missing "UnityConfig" setting yields null, while a named file without a unity section
        // throws below.
        if (unityConfigFilename == null)
        {
            return null;
        }
        // A relative name is resolved against the application base directory, not the working
        // directory, because a process started from a link may have any working directory.
        string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, unityConfigFilename);

        ExeConfigurationFileMap existsMap = new ExeConfigurationFileMap();
        existsMap.ExeConfigFilename = filePath;
        Configuration unityConfiguration =  ConfigurationManager.OpenMappedExeConfiguration(existsMap, ConfigurationUserLevel.None);

        // OpenMappedExeConfiguration does not fail for a file that does not exist; the absent
        // section is what surfaces that case, hence the "file not found" message.
        UnityConfigurationSection unitySection = (UnityConfigurationSection)unityConfiguration.GetSection(UnityConfigurationSection.SectionName);
        if (unitySection == null)
            throw new ConfigurationErrorsException(string.Format("{0} file not found.", existsMap.ExeConfigFilename));

        return unitySection;
    }
    #endregion

    /// <summary>
    /// Registers the type mappings with the Unity container.
    /// </summary>
    /// <param name="container">The unity container to configure.</param>
    /// <remarks>
    /// There is no need to register concrete types such as controllers or
    /// API controllers (unless you want to change the defaults), as Unity
    /// allows resolving a concrete type even if it was not previously
    /// registered.
    /// </remarks>
    public static void RegisterTypes(IUnityContainer container)
    {
        // ContainerControlledLifetimeManager makes the container hand out one shared instance, so
        // every hub sees the same Notify, timer factory, lock manager and WC manager.
        container.RegisterType<Notify, Notify>(new ContainerControlledLifetimeManager());
        container.RegisterType<IHubActivator, UnityHubActivator>(new ContainerControlledLifetimeManager());

        container.RegisterType<RenleRel.Interfaces.ITimerFactory, RenleRel.Helpers.TimerFactory>(new ContainerControlledLifetimeManager());
        container.RegisterType<RenleRel.Helpers.LockManager, RenleRel.Helpers.LockManager>(new ContainerControlledLifetimeManager());
        container.RegisterType<RenleRel.Implementation.IWCManager, RenleRel.Implementation.WCManager>(new ContainerControlledLifetimeManager());

        // These mappings have no lifetime manager, so each resolve builds a new
        // FenreNiaBridge, and the four interfaces do not share an instance.
        container.RegisterType<RenleRel.Interfaces.IFenreNia, RenleRel.Implementation.FenreNiaBridge>();
        container.RegisterType<RenleRel.Interfaces.IFenreNiaDocManagement, RenleRel.Implementation.FenreNiaBridge>();
        container.RegisterType<RenleRel.Interfaces.IFenreNiaSetting, RenleRel.Implementation.FenreNiaBridge>();
        container.RegisterType<RenleRel.Interfaces.IFenreNiaBridge, RenleRel.Implementation.FenreNiaBridge>();
    }
}
