// Stand-in for ABP's Volo.Abp.VirtualFileSystem package, which the package registry does not
// serve: embedded file sets, read through the manifest that Microsoft.Extensions.FileProviders.Embedded
// writes into an assembly built with GenerateEmbeddedFilesManifest.
using System.Collections.Generic;
using Microsoft.Extensions.FileProviders;

namespace Volo.Abp.VirtualFileSystem
{
    public class AbpVirtualFileSystemOptions
    {
        public VirtualFileSetList FileSets { get; } = new VirtualFileSetList();
    }

    public class VirtualFileSetList : List<IFileProvider>
    {
        public void AddEmbedded<T>()
        {
            Add(new ManifestEmbeddedFileProvider(typeof(T).Assembly));
        }
    }
}
