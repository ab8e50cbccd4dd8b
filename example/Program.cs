/*
 * Reflects over Window's properties and prints one line for each that carries a
 * CoherentExposePropertyInfo-derived attribute; Untagged has none, so the pattern match fails and
 * it is skipped.
 */
#:project ../src/CoherentExposeProperty.csproj
using F = CoherentExposePropertyInfo.FoldoutType;

foreach (var property in typeof(Window).GetProperties())
	if (Attribute.GetCustomAttribute(property, typeof(CoherentExposePropertyInfo)) is CoherentExposePropertyInfo info)
		Console.WriteLine($"{info.PrettyName ?? property.Name}: {info.Category} ({(int)info.Category + 1} of {(int)F.Count}), tooltip \"{info.Tooltip}\", static {info.IsStatic}, {info.GetType().Name}");

class Window
{
	[CoherentExposeProperty(PrettyName = "Window title", Tooltip = "Caption")] public string? Title { get; }
	[CoherentExposePropertyStandalone(Category = F.Rendering, IsStatic = true)] public int Width { get; }
	[CoherentExposePropertyiOS(Category = F.Input, Tooltip = "Touch input")] public bool Touch { get; }
	public int Untagged { get; }
}
