namespace BradeZo.RenroVik.Tracking
{
    using System.Runtime.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrackerState", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Adapters.Interfaces.TrackerAd" +
        "apterInterface")]
    public enum TrackerState
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UNAVAILABLE = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TEST_OK = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TESTING = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OPERATIONAL = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SLAVE_JOYSTICK = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SLAVE_POSITION = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACQUIRING = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TRACKING = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EXTRAPOLATING = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ILLEGAL = 9,
    }
}
