/*
 * Discovers plugins in an "Extensions" folder beside the app. Each plugin is loaded with hot
 * reload, and it registers services by having every concrete IExtensionServiceFactory it contains
 * configure the shared service collection. Loading must happen before the service provider is
 * built for startup registrations to take effect. On reload, the captured collection is edited
 * again: descriptors for the plugin's IExtensionService types are removed, the factories run
 * again, and any RunAsync method is invoked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.IO;
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using McMaster.NETCore.Plugins;
using EvbeRen.Interfaces;
using System.Linq;
using Microsoft.Extensions.Logging;

namespace SeldeZo.API.Configurations;

public static class Extensions
{
    public static void AddExtensions(this IServiceCollection services)
    {
        var loaders = GetExtensionLoaders(services);

        foreach (var loader in loaders)
        {
            var assembly = loader.LoadDefaultAssembly();

            // Activator.CreateInstance needs a public parameterless constructor on each factory
            // type. Abstract types are filtered out because they cannot be instantiated.
            foreach (var type in assembly.GetTypes().Where(t => typeof(IExtensionServiceFactory).IsAssignableFrom(t) && !t.IsAbstract))
            {
                if (Activator.CreateInstance(type) is IExtensionServiceFactory factory)
                {
                    factory.Configure(services);
                }
            }
        }
    }

    private static List<PluginLoader> GetExtensionLoaders(IServiceCollection services)
    {
        var loaders = new List<PluginLoader>();
        // A plugin named Foo is expected at Extensions/Foo/Foo.dll. Subfolders without a DLL that
        // matches the folder name are skipped.
        var extensionsLocalPath = Path.Combine(AppContext.BaseDirectory, "Extensions");

        // A missing Extensions folder simply yields no plugins.
        if (!Directory.Exists(extensionsLocalPath))
            return loaders;

        foreach (var extensionFolder in Directory.GetDirectories(extensionsLocalPath))
        {
            var extensionName = Path.GetFileName(extensionFolder);
            var extensionFile = Path.Combine(extensionFolder, $"{extensionName}.dll");

            if (File.Exists(extensionFile))
            {
                // The listed types are shared with the host, so IsAssignableFrom checks and the
                // IServiceCollection passed to Configure refer to the host's own types.
                var pluginLoader = PluginLoader.CreateFromAssemblyFile(extensionFile, new[]
                {
                    typeof(IExtensionServiceFactory),
                    typeof(IServiceCollection),
                    typeof(ILogger),
                }, _ => _.EnableHotReload = true);

                // The handler closes over the same services collection used at startup, so reloads
                // mutate that collection.
                pluginLoader.Reloaded += (sender, eventArgs) =>
                {
                    ReloadPlugin(sender, eventArgs, services);
                };

                loaders.Add(pluginLoader);
            }
        }

        return loaders;
    }

    private static void ReloadPlugin(object sender, PluginReloadedEventArgs eventArgs, IServiceCollection services)
    {
        var loader = eventArgs.Loader;
        var pluginAssembly = loader.LoadDefaultAssembly();

        // Get the current plugin type.
        foreach (var pluginType in pluginAssembly.GetTypes()
                     .Where(t => typeof(IExtensionService).IsAssignableFrom(t) && !t.IsAbstract))
        {
            // Find existing service descriptors that are based on the default type
            var descriptor = services.FirstOrDefault(descriptor => descriptor.ImplementationType == pluginType);

            // Remove the existing service descriptor
            services.Remove(descriptor);
        }

        // This repeats the startup registration step against the reloaded assembly.
        foreach (var type in pluginAssembly.GetTypes().Where(t => typeof(IExtensionServiceFactory).IsAssignableFrom(t) && !t.IsAbstract))
        {
            if (Activator.CreateInstance(type) is IExtensionServiceFactory factory)
            {
                factory.Configure(services);
            }
        }

        foreach (var pluginType in pluginAssembly.GetTypes()
                     .Where(t => typeof(IExtensionService).IsAssignableFrom(t) && !t.IsAbstract))
        {
            // GetMethod looks up a public method by name. Invoke with a null target works only for
            // a static method, and any returned Task is not awaited. Types without RunAsync are
            // skipped by the null-conditional call.
            var runMethod = pluginType.GetMethod("RunAsync");

            // Invoke it
            runMethod?.Invoke(null, null);
        }
    }
}
