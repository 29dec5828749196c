namespace BradeZo.RenroVik.Tracking
{
    using System.Runtime.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PositionSource", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Adapters.Interfaces.TrackerA" +
        "dapterInterface")]
    public enum PositionSource
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ARPA = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AIS = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MARK = 2,
    }
}
