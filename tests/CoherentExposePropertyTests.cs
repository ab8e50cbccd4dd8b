/*
 * Reads attributes back from its own tagged properties and checks defaults, named arguments, the
 * constructor's category choice, the concrete tag types, and that Count's value equals the number
 * of other FoldoutType members.
 */
using System;
using System.Reflection;
using Xunit;
using F = CoherentExposePropertyInfo.FoldoutType;

public class CoherentExposePropertyTests
{
	[CoherentExposeProperty] public int Plain { get; }
	[CoherentExposePropertyStandalone(PrettyName = "Width", Tooltip = "px", IsStatic = true, Category = F.Input)] public int Described { get; }
	[CoherentExposePropertyInfo(F.Scripting)] public int Chosen { get; }
	[CoherentExposePropertyiOS] public int Mobile { get; }

	/// <summary>
	/// Looks up the property by name and returns its one attribute of the base type, so any derived
	/// tag matches; an untagged property yields null.
	/// </summary>
	CoherentExposePropertyInfo Read(string property) => GetType().GetProperty(property).GetCustomAttribute<CoherentExposePropertyInfo>();

	/// <summary>
	/// Packs the four settable values into a tuple so each test compares them in one assertion.
	/// </summary>
	static (string, string, bool, F) Fields(CoherentExposePropertyInfo info) => (info.PrettyName, info.Tooltip, info.IsStatic, info.Category);

	[Fact]
	public void DefaultsToGeneral() => Assert.Equal((null, null, false, F.General), Fields(Read("Plain")));

	[Fact]
	public void NamedArgumentsReadBack() => Assert.Equal(("Width", "px", true, F.Input), Fields(Read("Described")));

	[Fact]
	public void ConstructorChoosesFoldout() => Assert.Equal(F.Scripting, Read("Chosen").Category);

	[Fact]
	public void TagsAreToldApartByType()
	{
		Assert.IsType<CoherentExposePropertyAttribute>(Read("Plain"));
		Assert.IsType<CoherentExposePropertyStandaloneAttribute>(Read("Described"));
		Assert.IsType<CoherentExposePropertyiOSAttribute>(Read("Mobile"));
	}

	[Fact]
	public void CountIsNumberOfRealFoldouts() => Assert.Equal((int)F.Count, Enum.GetValues<F>().Length - 1);
}
