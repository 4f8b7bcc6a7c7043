// Stand-in for the program's framework (DORREVEX.SF.Framework.Core.Base): the MEF container of the program.
using System;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Reflection;

namespace DORREVEX.SF.Framework.Core.Base.MefIoc
{
    /// <summary>
    /// One MEF container over the assemblies in the program's folder and the entry assembly.
    /// </summary>
    public class IocManagerSingle
    {
        private static readonly Lazy<IocManagerSingle> _instance = new Lazy<IocManagerSingle>(() => new IocManagerSingle());

        private readonly CompositionContainer _container;

        private IocManagerSingle()
        {
            var folder = new DirectoryCatalog(AppDomain.CurrentDomain.BaseDirectory);
            var catalog = new AggregateCatalog(folder);
            var entry = Assembly.GetEntryAssembly();
            if (entry != null && !folder.LoadedFiles.Contains(entry.Location, StringComparer.OrdinalIgnoreCase))
            {
                catalog.Catalogs.Add(new AssemblyCatalog(entry));
            }
            _container = new CompositionContainer(catalog);
        }

        public static IocManagerSingle Instance => _instance.Value;

        /// <summary>
        /// The part exported under the contract name, composed with its imports.
        /// </summary>
        public T GetPart<T>(string contractName)
        {
            return _container.GetExportedValue<T>(contractName);
        }
    }
}
