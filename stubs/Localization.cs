// Stand-in for the Vcp framework.
namespace Ixtetor.Vcp.Localization
{
    public class VcpLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = new();
    }

    public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
    {
        public LocalizationResource Get<T>() => TryGetValue(typeof(T), out var resource) ? resource : (this[typeof(T)] = new());
    }

    public class LocalizationResource : List<Type>
    {
        public void AddBaseTypes(params Type[] types) => AddRange(types);
    }
}

namespace Localization.Resources.VcpUi
{
    public class VcpUiResource;
}
