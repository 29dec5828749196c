using System;
using CommonLibrary;
namespace CommonLibrary.BaseTypes
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ConstrainedFloatType
    {
        #region Constants
        private const string className = "ConstrainedFloatType";
        #endregion
        #region Variables
        private float _value;
        #endregion
        #region Properties
        /// <summary>
        /// Gets or sets respective property.
        /// </summary>
        public float Value { get { return this._value; } set { this._value = value; this.AssertConstraints(); } }

        /// <summary>
        /// Gets or sets respective property.
        /// </summary>
        public float Minimum { get; private set; }
        /// <summary>
        /// Gets or sets respective property.
        /// </summary>
        public float Maximum { get; private set; }
        #endregion
        #region Constructors
        /// <summary>
        /// Explicit constructor.
        /// </summary>
        /// <param name="value">Value for possible constrained range.</param>
        /// <param name="minimum">Minimum value for constrained range (Inclusive).</param>
        /// <param name="maximum">Maximum value for constrained range (Inclusive).</param>
        public ConstrainedFloatType(float value, float minimum, float maximum)
        {
            // Enter.
            string method = "::ConstrainedFloatType(float, float, float)";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.ResourceStrings.TRACE_MEDIUM_FORMAT_STRING, className + method);

            // Minimum and Maximum must be set before Value. The Value setter checks against them,
            // and with the defaults of 0 it would raise false warnings.
            this.Minimum = minimum;
            this.Maximum = maximum;
            this.Value = value;
        }
        #endregion Constructors

        #region Operators
        /// <summary>
        /// Implicit decimal cast operator.
        /// </summary>
        /// <param name="value">Constrained floating point value.</param>
        /// <returns>Constrained integer floating point value.</returns>
        public static implicit operator decimal(ConstrainedFloatType value)
        {
            // Enter.
            string method = "::operator decimal";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.ResourceStrings.TRACE_MEDIUM_FORMAT_STRING, className + method);
            // The explicit cast throws OverflowException for NaN, for infinities and for values
            // beyond the decimal range.
            return (decimal)value.Value;
        }

        /// <summary>
        /// Implicit double cast operator.
        /// </summary>
        /// <param name="value">Constrained floating point value.</param>
        /// <returns>Constrained integer floating point value.</returns>
        public static implicit operator double(ConstrainedFloatType value)
        {
            // Enter.
            string method = "::operator double";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.ResourceStrings.TRACE_MEDIUM_FORMAT_STRING, className + method);
            return value.Value;
        }

        /// <summary>
        /// Implicit float cast operator.
        /// </summary>
        /// <param name="value">Constrained floating point value.</param>
        /// <returns>Constrained integer floating point value.</returns>
        public static implicit operator float(ConstrainedFloatType value)
        {
            // Enter.
            string method = "::operator float";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.ResourceStrings.TRACE_MEDIUM_FORMAT_STRING, className + method);
            return value.Value;
        }

        /// <summary>
        /// Implicit int cast operator.
        /// </summary>
        /// <param name="value">Constrained floating point value.</param>
        /// <returns>Constrained integer floating point value.</returns>
        public static implicit operator int(ConstrainedFloatType value)
        {
            // Enter.
            string method = "::operator int";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.ResourceStrings.TRACE_MEDIUM_FORMAT_STRING, className + method);
            // The cast truncates toward zero, so 2.9 becomes 2 and -2.9 becomes -2. NaN or
            // out-of-range values give an unspecified int in an unchecked context.
            return (int)value.Value;
        }
        #endregion Operators

        #region Methods
        /// <summary>
        /// Method to format this instance to a string representation.
        /// </summary>
        /// <returns>Formatted display string.</returns>
        public override string ToString()
        {
            // Enter.
            string method = "::ToString";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.ResourceStrings.TRACE_MEDIUM_FORMAT_STRING, className + method);

            // Build display string.
            return this.Value.ToString("f1");
        }
        #endregion Methods
        #region Operators
      
        /// <summary>
        /// Operator method to compare two ConstrainedFloatTypes for equality.
        /// </summary>
        /// <param name="a">First ConstrainedFloatType to compare.</param>
        /// <param name="b">Second ConstrainedFloatType to compare.</param>
        /// <returns>True if the Value fields match, false otherwise.</returns>
        public static bool operator == (ConstrainedFloatType a, ConstrainedFloatType b)
        {
            // Enter.
            string method = "::operator ==";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.ResourceStrings.TRACE_MEDIUM_FORMAT_STRING, className + method);

            // If both are null, or both are same instance, return true.
            if (System.Object.ReferenceEquals(a, b))
            {
                return true;
            }

            // If one is null, but not both, return false.
            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }
            // Return true if the fields match.
            bool isEqual = a.Value == b.Value;
            return isEqual;
        }

        /// <summary>
        /// Operator method to compare two ConstrainedFloatTypes for inequality.
        /// </summary>
        /// <param name="a">First ConstrainedFloatType to compare.</param>
        /// <param name="b">Second ConstrainedFloatType to compare.</param>
        /// <returns>True if any of the fields do not match, false otherwise.</returns>
        public static bool operator !=(ConstrainedFloatType a, ConstrainedFloatType b)
        {
            // Enter.
            string method = "::operator !=";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.ResourceStrings.TRACE_MEDIUM_FORMAT_STRING, className + method);

            return !(a == b);
        }

        /// <summary>
        /// Method to compare this ConstrainedFloatType with another object for equality.
        /// </summary>
        /// <param name="obj">Object to compare this ConstrainedFloatType to.</param>
        /// <returns>True if the Value fields match and the objects being
        /// compared are basically similar instances, false otherwise.</returns>
        public override bool Equals(object obj)
        {
            // Enter.
            string method = "::Equals";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.ResourceStrings.TRACE_MEDIUM_FORMAT_STRING, className + method);

            // If parameter is null, return false.
            if (obj == null)
            {
                return false;
            }

            // If parameter cannot be cast to ConstrainedFloatType, return false.
            ConstrainedFloatType cds = obj as ConstrainedFloatType;
            if ((object)cds == null)
            {
                return false;
            }

            // Return true if the fields match.
            return this.Value == cds.Value;
        }

        /// <summary>
        /// Method to compare this ConstrainedFloatType with another object for equality.
        /// </summary>
        /// <param name="value">ConstrainedFloatType to compare this ConstrainedFloatType to.</param>
        /// <returns>True if the ConstrainedFloatType parameter is not null and the Value fields match, false otherwise.</returns>
        public bool Equals(ConstrainedFloatType value)
        {
            // Enter.
            string method = "::Equals";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.ResourceStrings.TRACE_MEDIUM_FORMAT_STRING, className + method);

            // If parameter is null, return false.
            if ((object)value == null)
            {
                return false;
            }

            // Return true if the fields match.
            return this.Value == value.Value;
        }

        /// <summary>
        /// Method to get the hash code for this ConstrainedFloatType.
        /// </summary>
        /// <returns>Hash code.</returns>
        public override int GetHashCode()
        {
            // Enter.
            string method = "::GetHashCode";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.ResourceStrings.TRACE_MEDIUM_FORMAT_STRING, className + method);

            // Return hash code.
            return (int)this.Value;
        }
        #endregion Methods

        #region protected methods
        /// <summary>
        /// Method to report when this instance is outside its constraints.
        /// </summary>
        protected void AssertConstraints()
        {
            // Enter.
            string method = "::AssertConstraints";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.ResourceStrings.TRACE_MEDIUM_FORMAT_STRING, className + method);

            // Warn when outside the specified range of this instance.
            if (this.Value < this.Minimum)
            {
                 string reason = className + method + ": Value (" + this.Value.ToString() + ") is less than minimum constraint (" + this.Minimum.ToString() + ").";
                 Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, Debugging.ResourceStrings.TRACE_HIGH_FORMAT_STRING, reason);
            }
            if (this.Value > this.Maximum)
            {
                string reason = className + method + ": Value (" + this.Value.ToString() + ") is greater than maximum constraint (" + this.Maximum.ToString() + ").";
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, Debugging.ResourceStrings.TRACE_HIGH_FORMAT_STRING, reason);
            }
        }
        #endregion protected methods
    }
}
