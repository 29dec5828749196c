/*
 * Defines the severity levels exchanged with the error and alerting service, numbered from
 * Information at 1 to Fatal at 4.
 */
namespace BradeZo.RenroVik.ErrorAndAlerting {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Describes the level of warning.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="EnumWarningLevel", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services.ErrorAndAlerting")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum EnumWarningLevel {
        
        /// <summary>
        /// Zero is the default of an unset field, so a level never assigned serializes as Unknown,
        /// not Information.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Information = 1,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Warning = 2,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 3,
        
        /// <summary>
        /// Members serialize by name; the numbers matter only to code that compares levels.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Fatal = 4,
    }
}
