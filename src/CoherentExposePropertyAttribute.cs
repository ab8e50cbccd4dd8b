/*
 * Attributes that attach display metadata to a property: a readable name, a tooltip, a foldout
 * category and a static flag. The three subclasses add no members and differ only by type.
 */
using System;

[AttributeUsage(AttributeTargets.Property)]
public class CoherentExposePropertyInfo : System.Attribute
{
	public enum FoldoutType
	{
		General,
		Rendering,
		AdvancedRendering,
		Input,
		Scripting,
		/// <summary>
		/// Count comes after the real categories, so its value (5) equals the number of categories
		/// before it.
		/// </summary>
		Count
	}
	
	public CoherentExposePropertyInfo()
	{
		Category = FoldoutType.General;
	}

	public CoherentExposePropertyInfo(FoldoutType category)
	{
		Category = category;
	}

	private string m_Name;

	private string m_Tooltip;

	private FoldoutType m_Category;

	private bool m_IsStatic;

	public string PrettyName
	{
		get { return m_Name; }
		set { m_Name = value; }
	}

	public string Tooltip
	{
		get { return m_Tooltip; }
		set { m_Tooltip = value; }
	}

	public FoldoutType Category
	{
		get { return m_Category; }
		set { m_Category = value; }
	}

	public bool IsStatic
	{
		get { return m_IsStatic; }
		set { m_IsStatic = value; }
	}
}

/// <summary>
/// C# does not inherit constructors, so these subclasses keep only the parameterless one, and
/// Category can be set only as a named argument.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class CoherentExposePropertyAttribute : CoherentExposePropertyInfo
{
}

[AttributeUsage(AttributeTargets.Property)]
public class CoherentExposePropertyStandaloneAttribute : CoherentExposePropertyInfo
{
}

[AttributeUsage(AttributeTargets.Property)]
public class CoherentExposePropertyiOSAttribute : CoherentExposePropertyInfo
{
}
