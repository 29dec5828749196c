namespace BradeZo.RenroVik.Observation
{
    /// <summary>
    /// Defines the types of camera that can be supported by a camera adapter.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CameraType", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Adapters.Interfaces.CameraAdapterInte" +
        "rface")]
    public enum CameraType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TvColorZoom = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Infrared = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Barrel = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LowLight = 4,
        
    }
}
