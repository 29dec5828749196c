/*
 * Loads a file as a .NET assembly through reflection and collects its SuppressMessageAttribute
 * instances, both those applied at assembly level and those on types, methods, properties and
 * constructors. It then decides whether the file is ignored and scores whatever remains. LoadFile
 * drives the whole flow. Each reflection helper turns any failure into one of two exception types,
 * which LoadFile swallows and records as either "not a .NET assembly" or "unable to load". A
 * reason from the ignore manager overrides both of those outcomes. Only a file with no ignore
 * reason gets a rule set chosen by file name, filtered suppressions and a computed Quality; every
 * other file keeps Quality.Empty and a null RuleSet.
 */
namespace BradeZo.QualityAnalyzer
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Immutable result for one file: every property is set once by the private constructor, and
    /// only LoadFile calls that constructor.
    /// </summary>
    [DebuggerDisplay("{RelativePathName}")]
    internal sealed class AssemblyData
    {
        /// <summary>
        /// A null list leaves the matching collection property null, which happens when the file
        /// did not load or reflection over it failed. The read-only wrappers are views over the
        /// passed lists, not copies.
        /// </summary>
        private AssemblyData(
            string absolutePathName,
            string relativePathName,
            IgnoreReason ignoreReason,
            List<GlobalAttributeData> assemblyAttributes,
            List<LocalAttributeData> localAttributes,
            Quality quality,
            RuleSet ruleset)
        {
            this.AbsolutePathName = absolutePathName;
            this.RelativePathName = relativePathName;
            this.IgnoreReason = ignoreReason;
            if (assemblyAttributes != null)
            {
                this.GlobalAttributes = new ReadOnlyCollection<GlobalAttributeData>(assemblyAttributes);
            }

            if (localAttributes != null)
            {
                this.LocalAttributes = new ReadOnlyCollection<LocalAttributeData>(localAttributes);
            }

            this.Quality = quality;
            this.RuleSet = ruleset;
        }

        public string AbsolutePathName { get; private set; }

        public string RelativePathName { get; private set; }

        public IgnoreReason IgnoreReason { get; private set; }

        public ReadOnlyCollection<GlobalAttributeData> GlobalAttributes { get; private set; }

        public ReadOnlyCollection<LocalAttributeData> LocalAttributes { get; private set; }

        public Quality Quality { get; private set; }

        public RuleSet RuleSet { get; private set; }

        /// <summary>
        /// Runs three reflection stages in sequence: load, assembly-level attributes, then types
        /// and their member attributes. Each stage runs only if the previous one produced a
        /// non-null result. The results then go through ignore classification, rule set selection,
        /// filtering and quality computation.
        /// </summary>
        internal static AssemblyData LoadFile(string absolutePathName, string relativePathName, IgnoreManager ignoreManager, RuleSetsManager rulesetsManager, GeneralSettings generalSettings)
        {
            Assembly assembly = null;
            try
            {
                // LoadAssembly reports every load failure as BadImageFormatException, so this
                // single catch covers all of them and leaves assembly null.
                assembly = LoadAssembly(absolutePathName);
            }
            catch (BadImageFormatException)
            {
            }

            // isDotNetAssembly false means the file could not be loaded at all.
            // unableToLoadAssembly means the file loaded but a later reflection stage failed; the
            // two become different ignore reasons.
            bool isDotNetAssembly = assembly != null;
            bool unableToLoadAssembly = false;
            List<GlobalAttributeData> assemblyAttributes = null;
            List<LocalAttributeData> localAttributes = null;
            if (assembly != null)
            {
                try
                {
                    assemblyAttributes = GetAssemblyAttributes(assembly);
                }
                catch (InvalidOperationException)
                {
                }

                // The helpers convert every failure to InvalidOperationException, so a null list
                // here is the only sign that the stage failed.
                if (assemblyAttributes == null)
                {
                    unableToLoadAssembly = true;
                }
                else
                {
                    Type[] types = null;
                    try
                    {
                        types = GetTypes(assembly);
                    }
                    catch (InvalidOperationException)
                    {
                    }

                    // GetTypes fails as a whole if any single type cannot be loaded, so one broken
                    // type marks the entire assembly as unable to load.
                    if (types == null)
                    {
                        unableToLoadAssembly = true;
                    }
                    else
                    {
                        try
                        {
                            localAttributes = GetLocalAttributes(types);
                        }
                        catch (InvalidOperationException)
                        {
                        }

                        if (localAttributes == null)
                        {
                            unableToLoadAssembly = true;
                        }
                    }
                }
            }

            IgnoreReason ignoreReason = IgnoreReason.None;
            // The ignore manager's verdict is checked first and wins. For example, a file that the
            // manager excludes and that is also not an assembly reports the manager's reason, not
            // NotADotNetAssembly.
            IgnoreReason? ignoreResult = ignoreManager.GetIgnoreReason(absolutePathName);
            if (ignoreResult.HasValue)
            {
                ignoreReason = ignoreResult.Value;
            }
            else if (!isDotNetAssembly)
            {
                ignoreReason = IgnoreReason.NotADotNetAssembly;
            }
            else if (unableToLoadAssembly)
            {
                ignoreReason = IgnoreReason.UnableToLoadDotNetAssembly;
            }

            Quality quality = Quality.Empty;
            RuleSet ruleset = null;
            // Reaching this branch implies the assembly loaded and both attribute lists are
            // non-null, so the Union below never sees a null list.
            if (ignoreReason == IgnoreReason.None)
            {
                // The rule set is looked up by file name only; the directory part of the path
                // plays no role in the choice.
                ruleset = rulesetsManager.GetUsedRuleSet(System.IO.Path.GetFileName(absolutePathName));

                // Both filters get the same two flags. An attribute is stripped only when its
                // setting is SilentlyStrip; any other MistakeManagement value keeps it.
                assemblyAttributes = Filter(assemblyAttributes, ruleset, generalSettings.CodeAnalysisMistake == MistakeManagement.SilentlyStrip, generalSettings.CA2000FalsePositive == MistakeManagement.SilentlyStrip);
                localAttributes = Filter(localAttributes, ruleset, generalSettings.CodeAnalysisMistake == MistakeManagement.SilentlyStrip, generalSettings.CA2000FalsePositive == MistakeManagement.SilentlyStrip);

                // Local attributes are cast to GlobalAttributeData so both lists can be scored
                // together. Union drops items that compare equal, so an identical suppression
                // present in both lists counts once.
                quality = QualityLevelComputer.Compute(ruleset, assemblyAttributes.Union(localAttributes.Cast<GlobalAttributeData>()));
            }

            return new AssemblyData(absolutePathName, relativePathName, ignoreReason, assemblyAttributes, localAttributes, quality, ruleset);
        }

        /// <exception cref="BadImageFormatException">
        /// If the file exists but is not a .Net assembly.
        /// </exception>
        private static Assembly LoadAssembly(string absolutePathName)
        {
            // Normalizes failures for LoadFile. A BadImageFormatException passes through
            // unchanged, and any other exception, such as a missing file or an access error, is
            // replaced by a new BadImageFormatException. The original exception details are not
            // kept.
            Assembly assembly;
            try
            {
#pragma warning disable 612,618 // Ignore warning on old API: LoadFile cannot be replaced.
                assembly = Assembly.LoadFile(absolutePathName);
#pragma warning restore 612,618
            }
            catch (BadImageFormatException)
            {
                throw;
            }
            catch (Exception)
            {
                throw new BadImageFormatException();
            }

            return assembly;
        }

        private static Type[] GetTypes(Assembly assembly)
        {
            // Same normalization as LoadAssembly, but the single exception type is
            // InvalidOperationException. Assembly.GetTypes throws ReflectionTypeLoadException when
            // some types cannot load, and that ends up here.
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (InvalidOperationException)
            {
                throw;
            }
            catch (Exception)
            {
                throw new InvalidOperationException();
            }

            return types;
        }

        private static List<GlobalAttributeData> GetAssemblyAttributes(Assembly assembly)
        {
            List<GlobalAttributeData> asmAttributes;
            try
            {
                // These are the global suppressions applied to the assembly itself. Each one is
                // wrapped in a GlobalAttributeData without a type or member name.
                asmAttributes = (from SuppressMessageAttribute a in assembly.GetCustomAttributes(typeof(SuppressMessageAttribute), true)
                                 select new GlobalAttributeData(a)).ToList();
            }
            catch (InvalidOperationException)
            {
                throw;
            }
            catch (Exception)
            {
                throw new InvalidOperationException();
            }

            return asmAttributes;
        }

        private static List<LocalAttributeData> GetLocalAttributes(IEnumerable<Type> assemblyTypes)
        {
            // Builds one entry per suppression, tagged with the declaring type's full name and the
            // member name. The member name is null when the attribute sits on the type itself. Any
            // exception discards the partial list.
            List<LocalAttributeData> localAttributesData;
            try
            {
                // Go trough the types (C#: class, struct, enum, etc).
                localAttributesData = new List<LocalAttributeData>();
                foreach (Type type in assemblyTypes)
                {
                    // This is read before the compiler-generated check, but it is only used when
                    // the type is not skipped.
                    object[] curAttributes = type.GetCustomAttributes(typeof(SuppressMessageAttribute), true);

                    // Forget about compiler generated classes that somehow
                    // get the same SuppressMessageAttribute(s) than the
                    // one that requested them.
                    // Anyway, according to MSDN, local suppressions in compiler generated code have no effect.
                    bool isCompilerGenerated = (type.GetCustomAttributes(typeof(CompilerGeneratedAttribute), true).Count() > 0);
                    // A compiler-generated type is skipped entirely, so its members' suppressions
                    // are not collected either.
                    if (isCompilerGenerated)
                    {
                        continue;
                    }

                    // check whether this type has
                    // SuppressMessageAttribute attributes.
                    var typeAttributes = from object a in curAttributes
                                         select new
                                                    {
                                                        // All four queries project the same property names,
                                                        // types and order, so they share one anonymous type.
                                                        // That shared type is what allows them to be merged
                                                        // with Union below.
                                                        Attribute = (a as SuppressMessageAttribute),
                                                        FunctionName = (string)null,
                                                        TypeName = type.FullName,
                                                    };

                    // Go through the type members: methods, properties and constructors.
                    // Handle methods and properties in separate if/else, otherwise we get methods twice.
                    BindingFlags flags = BindingFlags.DeclaredOnly |
                                          BindingFlags.Instance |
                                          BindingFlags.Static |
                                          BindingFlags.Public |
                                          BindingFlags.NonPublic;

                    // Filter methods that are _really_ present in the type's declaration.
                    // Indeed GetMethods() returns methods defined in parent classes
                    // (more exactly methods exposed by our type, some being defined in a parent class)
                    // even if DeclaredOnly is used. Moreover using the DeclaredOnly flag to get
                    // all methods rather than only the ones explicitly defined in the mere type
                    // we analyze make us miss some methods (eg. using private inheritance in C++/CLI).
                    var methodsAttributes = from MethodInfo mi in type.GetMethods(flags)
                                            where ((!IsPropertyGetterOrSetter(mi)) &&
                                                   (!mi.IsConstructor))
                                            select from object a in mi.GetCustomAttributes(typeof(SuppressMessageAttribute), true)
                                                   select new
                                                              {
                                                                  // Property accessors are excluded here because their
                                                                  // suppressions are gathered through the properties
                                                                  // query. Without this check, such an attribute would
                                                                  // also appear under the get_ or set_ method name.
                                                                  Attribute = (a as SuppressMessageAttribute),
                                                                  FunctionName = mi.Name,
                                                                  TypeName = type.FullName
                                                              };

                    // As said in the FILTER comments, we need to only get the properties
                    // that are defined in the type's declaration.
                    var propertiesAttributes = from PropertyInfo pi in type.GetProperties(flags)
                                               select from object a in pi.GetCustomAttributes(typeof(SuppressMessageAttribute), true)
                                                      select new
                                                                 {
                                                                     Attribute = (a as SuppressMessageAttribute),
                                                                     FunctionName = pi.Name,
                                                                     TypeName = type.FullName
                                                                 };

                    // Static is not among these flags, so a static constructor's suppressions are
                    // not collected. Every instance constructor reports the name ".ctor".
                    var ctorsAttributes = from ConstructorInfo ci in type.GetConstructors(BindingFlags.DeclaredOnly |
                                                                                    BindingFlags.Instance |
                                                                                    BindingFlags.Public |
                                                                                    BindingFlags.NonPublic)
                                          select from object a in ci.GetCustomAttributes(typeof(SuppressMessageAttribute), true)
                                                 select new
                                                            {
                                                                Attribute = (a as SuppressMessageAttribute),
                                                                FunctionName = ci.Name,
                                                                TypeName = type.FullName
                                                            };

                    // Merge loaded suppression attributes.
                    var allAttributes = (from x in typeAttributes
                                         select x).Union(from y in methodsAttributes
                                                          from z in y
                                                          select z);
                    // Anonymous types compare by the values of all three properties, and
                    // attributes compare by their field values. Two overloads with the same name
                    // and identical suppressions therefore collapse into one entry.
                    allAttributes = allAttributes.Union(from p in propertiesAttributes
                                                         from d in p
                                                         select d);
                    allAttributes = allAttributes.Union(from c in ctorsAttributes
                                                         from d in c
                                                         select d);
                    // The queries are lazy: Count enumerates the whole chain, and AddRange
                    // enumerates it again to build the results.
                    if (allAttributes.Count() > 0)
                    {
                        localAttributesData.AddRange(from ad in allAttributes
                                                     select new LocalAttributeData(
                                                         ad.Attribute,
                                                         ad.TypeName,
                                                         ad.FunctionName));
                    }
                }
            }
            catch (InvalidOperationException)
            {
                throw;
            }
            catch (Exception)
            {
                // Any other exception becomes InvalidOperationException, which LoadFile catches
                // and records as UnableToLoadDotNetAssembly.
                throw new InvalidOperationException();
            }

            return localAttributesData;
        }

        private static bool IsPropertyGetterOrSetter(MethodInfo instance)
        {
            // A getter must have a special name, the "get_" prefix, a non-void return and no
            // parameters. An indexer getter takes parameters, so it fails this test and is treated
            // as an ordinary method.
            bool isGetterMethod = ((instance.IsSpecialName) &&
                                    (instance.Name.StartsWith("get_", StringComparison.Ordinal)) &&
                                    (instance.ReturnType.Name != "Void") &&
                                    (instance.GetParameters().Count() == 0));
            // A setter must have a special name, the "set_" prefix, a void return and exactly one
            // parameter. Example: set_Name(string) qualifies, but an indexer setter with two
            // parameters does not.
            bool isSetterMethod = ((instance.IsSpecialName) &&
                                    (instance.Name.StartsWith("set_", StringComparison.Ordinal)) &&
                                    (instance.ReturnType.Name == "Void") &&
                                    (instance.GetParameters().Count() == 1));
            if (isGetterMethod || isSetterMethod)
            {
                BindingFlags bindings = BindingFlags.Instance |
                                        BindingFlags.Static |
                                        BindingFlags.Public |
                                        BindingFlags.NonPublic;
                if (isGetterMethod)
                {
                    bindings |= BindingFlags.GetProperty;
                }

                if (isSetterMethod)
                {
                    bindings |= BindingFlags.SetProperty;
                }

                PropertyInfo pi = null;
                try
                {
                    // Substring(4) strips the four-character prefix. For example, "get_Count"
                    // looks up a property named "Count" on the declaring type.
                    pi = instance.DeclaringType.GetProperty(instance.Name.Substring(4), bindings);
                }
                catch (AmbiguousMatchException)
                {
                    // Try again by narrowing the search as possible by
                    // specifying the DeclaredOnly flag (will not find properties
                    // defined as explicit interface implementation).
                    bindings |= BindingFlags.DeclaredOnly;
                    // If this narrower lookup is still ambiguous, the exception propagates to
                    // GetLocalAttributes, where it becomes InvalidOperationException.
                    pi = instance.DeclaringType.GetProperty(instance.Name.Substring(4), bindings);
                }

                // A method that merely looks like an accessor but has no matching property is
                // treated as an ordinary method.
                if (pi == null)
                {
                    return false;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Delegates to the GlobalAttributeData overload. Casting the result back succeeds because
        /// that overload only returns items taken from its input. A null list or rule set returns
        /// the input unchanged.
        /// </summary>
        private static List<LocalAttributeData> Filter(List<LocalAttributeData> attributes, RuleSet ruleSet, bool filterCAMistakeJustifications, bool filterCA2000FalsePositive)
        {
            if ((attributes == null) ||
                (ruleSet == null))
            {
                return attributes;
            }

            List<GlobalAttributeData> cast = attributes.Cast<GlobalAttributeData>().ToList();
            List<GlobalAttributeData> filtered = Filter(cast, ruleSet, filterCAMistakeJustifications, filterCA2000FalsePositive);
            return filtered.Cast<LocalAttributeData>().ToList();
        }

        /// <summary>
        /// Keeps an attribute only if its rule Id is in the rule set and neither enabled strip flag
        /// matches it. A suppression for a rule outside the set is dropped from the result, not
        /// kept.
        /// </summary>
        private static List<GlobalAttributeData> Filter(List<GlobalAttributeData> attributes, RuleSet ruleSet, bool filterCAMistakeJustifications, bool filterCA2000FalsePositive)
        {
            if ((attributes == null) ||
                (ruleSet == null))
            {
                return attributes;
            }

            var justifications = new List<GlobalAttributeData>();
            ReadOnlyCollection<RuleId> rules = ruleSet.Rules;
            foreach (GlobalAttributeData attribute in attributes)
            {
                if (!rules.Contains(attribute.Id))
                {
                    // This means we are not concerned by this attribute
                    // as it corresponds to a rule we are not aware of.
                    continue;
                }

                // Either check alone is enough to remove an attribute; both are evaluated
                // independently.
                bool removeAttribute = false;
                if (filterCAMistakeJustifications &&
                    GlobalAttributeData.IsCodeAnalysisMistake(attribute))
                {
                    removeAttribute = true;
                }

                if (filterCA2000FalsePositive && GlobalAttributeData.IsCA2000FalsePositive(attribute))
                {
                    removeAttribute = true;
                }

                if (!removeAttribute)
                {
                    justifications.Add(attribute);
                }
            }

            return justifications;
        }
    }
}
