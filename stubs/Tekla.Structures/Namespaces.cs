// Stand-in for two namespaces of the CAD host's API that MainDialog.Worker.cs imports and uses nothing of
// (Tekla.Structures.Catalogs and Tekla.Structures.Datatype); each holds one empty type so that the
// namespace exists.
namespace Tekla.Structures.Catalogs
{
    public sealed class CatalogHandler
    {
    }
}

namespace Tekla.Structures.Datatype
{
    public sealed class Settings
    {
    }
}
