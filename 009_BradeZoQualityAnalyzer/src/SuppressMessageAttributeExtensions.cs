/*
 * Gives any SuppressMessageAttribute the justification test that GlobalAttributeData applies.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace BradeZo.QualityAnalyzer
{
    internal static class SuppressMessageAttributeExtensions
    {
        internal static Boolean HasJustification(this SuppressMessageAttribute instance)
        {
            // A null receiver throws NullReferenceException.
            return instance.Justification != null &&
                   instance.Justification.Trim().Length > 1 &&
                   instance.Justification.Trim() != "...";
        }
    }
}
