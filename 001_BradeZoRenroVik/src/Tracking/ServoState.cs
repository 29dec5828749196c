namespace BradeZo.RenroVik.Tracking
{
    using System.Runtime.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServoState", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Adapters.Interfaces.TrackerA" +
        "dapterInterface")]
    public enum ServoState
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UNDETERMINED = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ON = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OFF = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ZERO_SEARCH = 3,
    }
}
