using System;
using System.Collections.Generic;
using System.Linq;

namespace Grinder.Plugins {
    /// <summary>
    /// Finds the rename plugins: one instance of each IRenamePlugin class in this assembly.
    /// </summary>
    public static class PluginManager {
        private static readonly IList<IRenamePlugin> _renamePlugins = typeof(PluginManager).Assembly.GetTypes()
            .Where(type => type.IsClass && !type.IsAbstract && typeof(IRenamePlugin).IsAssignableFrom(type))
            .Select(type => (IRenamePlugin) Activator.CreateInstance(type))
            .ToList();

        public static IList<IRenamePlugin> RenamePlugins {
            get { return _renamePlugins; }
        }
    }
}
