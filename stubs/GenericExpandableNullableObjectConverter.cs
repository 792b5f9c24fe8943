// Stand-in for the maker's shared library, which is not available here: an expandable object converter.
using System.ComponentModel;

namespace ActiproSoftware.ComponentModel {

	/// <summary>
	/// Provides a type converter that shows an object's properties as expandable children.
	/// </summary>
	public class GenericExpandableNullableObjectConverter : ExpandableObjectConverter {}

}
