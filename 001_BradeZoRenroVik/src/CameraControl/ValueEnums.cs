#region Using Directives

using System.Runtime.Serialization;
using System.CodeDom.Compiler;

#endregion

namespace BradeZo.RenroVik.CameraControl
{
	#region HotColor
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name = "HotColor", Namespace = "http://schemas.datacontract.org/2004/07/Mirador.Command.Definition")]
	public enum HotColor
	{
		[EnumMember]
		Unknown = 0,
		[EnumMember]
		Black = 1,
		[EnumMember]
		White = 2,
	}
	#endregion

	#region FieldOfView
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name = "FieldOfView", Namespace = "http://schemas.datacontract.org/2004/07/Mirador.Command.Definition")]
	public enum FieldOfView
	{
		[EnumMember]
		Unknown = 0,
		[EnumMember]
		Narrow = 1,
		[EnumMember]
		Wide = 2,
	}
	#endregion
}
