// Stand-in for IIS's Microsoft.Web.Administration (not served by any registry; IIS does not run
// here). It holds no IIS configuration: a site exists when the environment variable
// IIS_SITE_<site name> (e.g. IIS_SITE_talrivia) gives its folder, and that folder is the physical
// path of the site's root application "/" and its root virtual directory "/". Any other site,
// application or virtual directory is null, as IIS gives null for one it does not have.
using System;
using System.Collections.Generic;

namespace Microsoft.Web.Administration
{
    public sealed class ServerManager : IDisposable
    {
        public SiteCollection Sites { get; } = new SiteCollection();

        public void Dispose() { }
    }

    public sealed class SiteCollection
    {
        public Site? this[string name]
        {
            get
            {
                var klasor = Environment.GetEnvironmentVariable("IIS_SITE_" + name);
                return string.IsNullOrEmpty(klasor) ? null : new Site(name, klasor!);
            }
        }
    }

    public sealed class Site
    {
        internal Site(string name, string physicalPath)
        {
            Name = name;
            var kok = new Application("/");
            kok.VirtualDirectories.Ekle(new VirtualDirectory("/", physicalPath));
            Applications.Ekle(kok);
        }

        public string Name { get; }
        public ApplicationCollection Applications { get; } = new ApplicationCollection();
    }

    public sealed class ApplicationCollection
    {
        private readonly Dictionary<string, Application> _uygulamalar = new Dictionary<string, Application>();

        internal void Ekle(Application uygulama) => _uygulamalar[uygulama.Path] = uygulama;

        public Application? this[string path] => _uygulamalar.TryGetValue(path, out var uygulama) ? uygulama : null;
    }

    public sealed class Application
    {
        internal Application(string path) => Path = path;

        public string Path { get; }
        public VirtualDirectoryCollection VirtualDirectories { get; } = new VirtualDirectoryCollection();
    }

    public sealed class VirtualDirectoryCollection
    {
        private readonly Dictionary<string, VirtualDirectory> _dizinler = new Dictionary<string, VirtualDirectory>();

        internal void Ekle(VirtualDirectory dizin) => _dizinler[dizin.Path] = dizin;

        public VirtualDirectory? this[string path] => _dizinler.TryGetValue(path, out var dizin) ? dizin : null;
    }

    public sealed class VirtualDirectory
    {
        internal VirtualDirectory(string path, string physicalPath)
        {
            Path = path;
            PhysicalPath = physicalPath;
        }

        public string Path { get; }
        public string PhysicalPath { get; set; }
    }
}
