// Stand-in for the Silverlight runtime: the XAML loader behind Application.LoadComponent. It reads the .xaml
// embedded in the component's assembly and builds it onto the component: elements by XmlnsDefinition or
// clr-namespace, attribute and property-element values, content properties, collections, attached properties,
// event attributes hooked to the root's handlers, resources and {StaticResource}, DataTemplates kept to stamp
// out per use, Style setters and {Binding}.
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Data;
using System.Xml;
using System.Xml.Linq;

namespace System.Windows.Markup
{
    public class XamlParseException : Exception
    {
        public XamlParseException(string message) : base(message) { }
        public XamlParseException(string message, Exception innerException) : base(message, innerException) { }
    }

    internal sealed class XamlLoader
    {
        private const string XamlNs = "http://schemas.microsoft.com/winfx/2006/xaml";

        private readonly object _root;
        private readonly Assembly _assembly;
        private readonly Dictionary<string, object> _scope = new Dictionary<string, object>();
        private readonly List<object> _stack;
        private readonly List<BindingExpression> _bindings = new List<BindingExpression>();

        private XamlLoader(object pRoot, Assembly pAssembly, IEnumerable<object> pAncestors)
        {
            _root = pRoot;
            _assembly = pAssembly;
            _stack = new List<object>(pAncestors);
        }

        #region Entry points
        internal static void LoadComponent(object pComponent, Uri pLocator)
        {
            var lText = pLocator.OriginalString;
            var lSemicolon = lText.IndexOf(";component/", StringComparison.OrdinalIgnoreCase);
            if (lSemicolon < 0) throw new XamlParseException("Not a component address: " + lText);
            var lAssemblyName = lText.Substring(0, lSemicolon).TrimStart('/');
            var lPath = Normalize(lText.Substring(lSemicolon + ";component/".Length));
            var lAssembly = pComponent.GetType().Assembly.GetName().Name == lAssemblyName ? pComponent.GetType().Assembly : Assembly.Load(lAssemblyName);
            // The XAML is looked up among the assembly's own manifest resources by normalized
            // path. Silverlight's build puts pages into the assembly's .g.resources instead, so a
            // Silverlight-built assembly gives the "No XAML resource" error here.
            var lResource = lAssembly.GetManifestResourceNames().FirstOrDefault(n => Normalize(n) == lPath)
                            ?? throw new XamlParseException("No XAML resource " + lPath + " in " + lAssemblyName + ".");
            XDocument lDocument;
            using (var lStream = lAssembly.GetManifestResourceStream(lResource))
                lDocument = XDocument.Load(lStream, LoadOptions.SetLineInfo);
            var lLoader = new XamlLoader(pComponent, lAssembly, Array.Empty<object>());
            try
            {
                lLoader.Populate(pComponent, lDocument.Root);
            }
            catch (Exception lEx) when (!(lEx is XamlParseException))
            {
                throw new XamlParseException(lPath + ": " + lEx.Message, lEx);
            }
            if (pComponent is FrameworkElement lFe) lFe.NameScope = lLoader._scope;
            lLoader.Finish();
        }

        private static string Normalize(string pPath) => pPath.Replace('\\', '/').TrimStart('/').ToLowerInvariant();

        /// <summary>Bindings whose source was not there yet (ElementName of a later element) are read again at the end.</summary>
        private void Finish()
        {
            foreach (var lExpr in _bindings) lExpr.Attach();
        }
        #endregion

        #region Types
        private static readonly Dictionary<string, List<(Assembly, string)>> _xmlns = new Dictionary<string, List<(Assembly, string)>>();
        private static readonly HashSet<Assembly> _scanned = new HashSet<Assembly>();

        private IEnumerable<Assembly> Assemblies()
        {
            foreach (var lName in _assembly.GetReferencedAssemblies())
                try { Assembly.Load(lName); } catch (IOException) { } catch (BadImageFormatException) { }
            return new[] { _assembly }.Concat(AppDomain.CurrentDomain.GetAssemblies().Where(a => a != _assembly && !a.IsDynamic));
        }

        private void ScanXmlns()
        {
            foreach (var lAssembly in Assemblies())
            {
                if (!_scanned.Add(lAssembly)) continue;
                foreach (var lDef in lAssembly.GetCustomAttributes<XmlnsDefinitionAttribute>())
                {
                    if (!_xmlns.TryGetValue(lDef.XmlNamespace, out var lList)) _xmlns[lDef.XmlNamespace] = lList = new List<(Assembly, string)>();
                    lList.Add((lAssembly, lDef.ClrNamespace));
                }
            }
        }

        private Type ResolveType(XName pName) => ResolveType(pName.NamespaceName, pName.LocalName);

        internal Type ResolveType(string pXmlns, string pLocalName)
        {
            if (pXmlns.StartsWith("clr-namespace:", StringComparison.Ordinal))
            {
                var lParts = pXmlns.Substring("clr-namespace:".Length).Split(';');
                var lClrNamespace = lParts[0].Trim();
                var lType = Assemblies().Select(a => a.GetType(lClrNamespace + "." + pLocalName)).FirstOrDefault(t => t != null);
                if (lType != null) return lType;
            }
            else
            {
                ScanXmlns();
                if (_xmlns.TryGetValue(pXmlns, out var lList))
                    foreach (var (lAssembly, lClrNamespace) in lList)
                    {
                        var lType = lAssembly.GetType(lClrNamespace + "." + pLocalName);
                        if (lType != null) return lType;
                    }
            }
            throw new XamlParseException("Unknown element type " + pLocalName + " in " + pXmlns + ".");
        }

        private Type ResolveTypeName(XElement pContext, string pQualified)
        {
            var lColon = pQualified.IndexOf(':');
            var lNs = lColon < 0 ? pContext.GetDefaultNamespace() : pContext.GetNamespaceOfPrefix(pQualified.Substring(0, lColon));
            return ResolveType(lNs.NamespaceName, lColon < 0 ? pQualified : pQualified.Substring(lColon + 1));
        }
        #endregion

        #region Members
        internal static PropertyInfo FindProperty(Type pType, string pName)
        {
            for (var lType = pType; lType != null; lType = lType.BaseType)
            {
                var lProp = lType.GetProperty(pName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (lProp != null && lProp.GetIndexParameters().Length == 0) return lProp;
            }
            return null;
        }

        private static EventInfo FindEvent(Type pType, string pName)
        {
            for (var lType = pType; lType != null; lType = lType.BaseType)
            {
                var lEvent = lType.GetEvent(pName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (lEvent != null) return lEvent;
            }
            return null;
        }

        private static MethodInfo FindStatic(Type pType, string pName, int pParameters)
        {
            for (var lType = pType; lType != null; lType = lType.BaseType)
            {
                var lMethod = lType.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == pName && m.GetParameters().Length == pParameters);
                if (lMethod != null) return lMethod;
            }
            return null;
        }

        /// <summary>Hooks an event attribute to the root object's handler of that name (the handler may take wider argument types).</summary>
        private void HookEvent(object pTarget, EventInfo pEvent, string pHandlerName)
        {
            MethodInfo lMethod = null;
            for (var lType = _root.GetType(); lType != null && lMethod == null; lType = lType.BaseType)
                lMethod = lType.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == pHandlerName && m.GetParameters().Length == 2);
            if (lMethod == null) throw new XamlParseException("No handler " + pHandlerName + " on " + _root.GetType().Name + " for " + pEvent.Name + ".");
            var lDelegate = Delegate.CreateDelegate(pEvent.EventHandlerType, _root, lMethod, false)
                            ?? throw new XamlParseException("Handler " + pHandlerName + " does not fit " + pEvent.Name + " (" + pEvent.EventHandlerType.Name + ").");
            pEvent.GetAddMethod(true).Invoke(pTarget, new object[] { lDelegate });
        }
        #endregion

        #region Building
        private object Create(XElement pElement)
        {
            var lType = ResolveType(pElement.Name);
            if (typeof(FrameworkTemplate).IsAssignableFrom(lType))
            {
                var lTemplate = (FrameworkTemplate)Activator.CreateInstance(lType);
                var lContent = pElement.Elements().FirstOrDefault(e => !e.Name.LocalName.Contains("."));
                var lAncestors = _stack.ToList();
                var lRoot = _root;
                var lAssembly = _assembly;
                if (lContent != null)
                    lTemplate.Factory = () =>
                    {
                        var lLoader = new XamlLoader(lRoot, lAssembly, lAncestors);
                        var lStamped = lLoader.Create(lContent);
                        if (lStamped is FrameworkElement lFe) lFe.NameScope = lLoader._scope;
                        lLoader.Finish();
                        return (DependencyObject)lStamped;
                    };
                return lTemplate;
            }
            var lObject = Activator.CreateInstance(lType, true);
            Populate(lObject, pElement);
            return lObject;
        }

        private void Populate(object pObject, XElement pElement)
        {
            _stack.Add(pObject);
            try
            {
                foreach (var lAttribute in pElement.Attributes())
                    ApplyAttribute(pObject, pElement, lAttribute);
                if (pObject is Style lStyle) FinishStyle(lStyle);
                foreach (var lNode in pElement.Nodes())
                {
                    // Text content is only trimmed at its ends. Silverlight's XAML whitespace
                    // handling also collapses inner runs of spaces and line breaks to one space
                    // unless xml:space is set to preserve.
                    if (lNode is XText lText && !string.IsNullOrWhiteSpace(lText.Value))
                        AddContent(pObject, lText.Value.Trim(), null);
                    else if (lNode is XElement lChild)
                    {
                        if (lChild.Name.LocalName.Contains(".")) ApplyPropertyElement(pObject, lChild);
                        else AddContent(pObject, Create(lChild), lChild);
                    }
                }
            }
            catch (Exception lEx) when (!(lEx is XamlParseException))
            {
                var lLine = (IXmlLineInfo)pElement;
                // The line number is carried only inside the message text. Silverlight's
                // XamlParseException also exposes it through LineNumber and LinePosition
                // properties, which this class lacks.
                throw new XamlParseException(pElement.Name.LocalName + " (line " + lLine.LineNumber + "): " + lEx.Message, lEx);
            }
            finally
            {
                _stack.RemoveAt(_stack.Count - 1);
            }
        }

        private void ApplyAttribute(object pObject, XElement pElement, XAttribute pAttribute)
        {
            if (pAttribute.IsNamespaceDeclaration) return;
            var lName = pAttribute.Name;
            if (lName.NamespaceName == XamlNs)
            {
                if (lName.LocalName == "Name") SetName(pObject, pAttribute.Value);
                return;
            }
            // Attributes in the xml: namespace, such as xml:lang, fall through to the event and
            // property lookup below. They throw "Unknown member" unless the type has a property
            // with that local name, whereas Silverlight maps xml:lang to
            // FrameworkElement.Language.
            var lLocal = lName.LocalName;
            var lDot = lLocal.IndexOf('.');
            if (lDot > 0)
            {
                var lOwner = ResolveType(lName.NamespaceName.Length > 0 ? lName.NamespaceName : pElement.GetDefaultNamespace().NamespaceName, lLocal.Substring(0, lDot));
                SetAttached(pObject, lOwner, lLocal.Substring(lDot + 1), pAttribute.Value, pElement);
                return;
            }
            if (lLocal == "Name" && pObject is FrameworkElement) { SetName(pObject, pAttribute.Value); return; }
            var lEvent = FindEvent(pObject.GetType(), lLocal);
            if (lEvent != null) { HookEvent(pObject, lEvent, pAttribute.Value); return; }
            if (pObject is Setter lSetter && lLocal == "Property") { lSetter.PropertyName = pAttribute.Value; return; }
            var lProperty = FindProperty(pObject.GetType(), lLocal) ?? throw new XamlParseException("Unknown member " + lLocal + " on " + pObject.GetType().Name + ".");
            SetMember(pObject, lProperty.Name, lProperty.PropertyType, v => lProperty.SetValue(pObject, v), pAttribute.Value, pElement);
        }

        private void SetName(object pObject, string pName)
        {
            _scope[pName] = pObject;
            var lProperty = FindProperty(pObject.GetType(), "Name");
            if (lProperty != null && lProperty.PropertyType == typeof(string) && lProperty.GetSetMethod(true) != null) lProperty.SetValue(pObject, pName);
        }

        private void SetAttached(object pObject, Type pOwner, string pMember, string pValue, XElement pElement)
        {
            var lSetter = FindStatic(pOwner, "Set" + pMember, 2);
            if (lSetter != null)
            {
                var lType = lSetter.GetParameters()[1].ParameterType;
                SetMember(pObject, pMember, lType, v => lSetter.Invoke(null, new[] { pObject, v }), pValue, pElement);
                return;
            }
            var lProperty = FindProperty(pObject.GetType(), pMember) ?? throw new XamlParseException("Unknown member " + pOwner.Name + "." + pMember + ".");
            SetMember(pObject, pMember, lProperty.PropertyType, v => lProperty.SetValue(pObject, v), pValue, pElement);
        }

        /// <summary>Sets a member from an attribute string: a markup extension, a type name, or a converted value.</summary>
        private void SetMember(object pObject, string pMember, Type pType, Action<object> pSet, string pValue, XElement pElement)
        {
            if (pValue.StartsWith("{") && !pValue.StartsWith("{}"))
            {
                var lValue = Evaluate(pValue, pElement);
                if (lValue is Binding lBinding && pType != typeof(Binding)) { Bind(pObject, pMember, lBinding); return; }
                pSet(lValue is string lText && pType != typeof(string) && pType != typeof(object) ? XamlValues.Convert(lText, pType) : lValue);
                return;
            }
            if (pValue.StartsWith("{}")) pValue = pValue.Substring(2);
            if (pType == typeof(Type)) { pSet(ResolveTypeName(pElement, pValue)); return; }
            pSet(XamlValues.Convert(pValue, pType));
        }

        private void Bind(object pTarget, string pMember, Binding pBinding)
        {
            var lDp = DependencyProperty.Find(pTarget.GetType(), pMember);
            if (lDp == null || !(pTarget is DependencyObject lTarget))
                throw new XamlParseException("Cannot bind " + pTarget.GetType().Name + "." + pMember + ": it is not a dependency property.");
            var lExpr = new BindingExpression(lTarget, lDp, pBinding) { NameScopeRoot = _root as FrameworkElement };
            lTarget.SetBindingExpression(lDp, lExpr);
            if (pBinding.ElementName == null) lExpr.Attach();
            _bindings.Add(lExpr);
        }

        private void ApplyPropertyElement(object pObject, XElement pElement)
        {
            var lLocal = pElement.Name.LocalName;
            var lDot = lLocal.IndexOf('.');
            var lOwner = ResolveType(pElement.Name.NamespaceName, lLocal.Substring(0, lDot));
            var lMember = lLocal.Substring(lDot + 1);
            var lChildren = pElement.Elements().ToList();
            var lGetter = FindStatic(lOwner, "Get" + lMember, 1);
            var lSetter = FindStatic(lOwner, "Set" + lMember, 2);
            var lProperty = lGetter == null && lSetter == null ? FindProperty(pObject.GetType(), lMember) : null;
            if (lProperty == null && lGetter == null && lSetter == null)
                throw new XamlParseException("Unknown member " + lOwner.Name + "." + lMember + " on " + pObject.GetType().Name + ".");
            var lType = lProperty?.PropertyType ?? lSetter?.GetParameters()[1].ParameterType ?? lGetter.ReturnType;
            var lCurrent = lProperty != null ? (lProperty.CanRead ? lProperty.GetValue(pObject) : null) : lGetter?.Invoke(null, new[] { pObject });
            void Set(object v)
            {
                if (lProperty != null) lProperty.SetValue(pObject, v);
                else lSetter.Invoke(null, new[] { pObject, v });
            }
            _stack.Add(pObject);
            try
            {
                var lTextValue = pElement.Nodes().OfType<XText>().FirstOrDefault(t => !string.IsNullOrWhiteSpace(t.Value));
                if (lChildren.Count == 0 && lTextValue != null) { Set(XamlValues.Convert(lTextValue.Value.Trim(), lType)); return; }
                foreach (var lChild in lChildren)
                {
                    var lValue = Create(lChild);
                    if (lCurrent is IDictionary lDictionary && !(lValue is IDictionary && lChildren.Count == 1))
                        lDictionary[KeyOf(lChild, lValue)] = lValue;
                    else if (lCurrent is IList lList && !lType.IsInstanceOfType(lValue))
                        lList.Add(lValue);
                    else Set(lValue);
                }
            }
            finally { _stack.RemoveAt(_stack.Count - 1); }
        }

        private object KeyOf(XElement pElement, object pValue)
        {
            var lKey = pElement.Attribute(XName.Get("Key", XamlNs))?.Value;
            if (lKey != null) return lKey;
            if (pValue is Style lStyle && lStyle.TargetType != null) return lStyle.TargetType;
            throw new XamlParseException("A resource needs an x:Key (" + pElement.Name.LocalName + ").");
        }

        /// <summary>Puts a child into its parent: the content property (a collection or a single value), or the parent itself as a collection.</summary>
        private void AddContent(object pParent, object pChild, XElement pChildElement)
        {
            var lContentName = pParent.GetType().GetCustomAttribute<ContentPropertyAttribute>(true)?.Name;
            if (lContentName != null)
            {
                var lProperty = FindProperty(pParent.GetType(), lContentName);
                var lCurrent = lProperty.CanRead ? lProperty.GetValue(pParent) : null;
                if (lCurrent is IList lList && !(lCurrent is string) && !lProperty.PropertyType.IsInstanceOfType(pChild)) { lList.Add(pChild); return; }
                lProperty.SetValue(pParent, pChild is string lText && lProperty.PropertyType != typeof(string) && lProperty.PropertyType != typeof(object)
                    ? XamlValues.Convert(lText, lProperty.PropertyType) : pChild);
                return;
            }
            if (pParent is IDictionary lDictionary && pChildElement != null) { lDictionary[KeyOf(pChildElement, pChild)] = pChild; return; }
            if (pParent is IList lItems) { lItems.Add(pChild); return; }
            throw new XamlParseException(pParent.GetType().Name + " takes no content.");
        }

        private void FinishStyle(Style pStyle)
        {
            foreach (var lSetter in pStyle.Setters.OfType<Setter>())
                if (lSetter.Property == null && lSetter.PropertyName != null && pStyle.TargetType != null)
                    lSetter.Property = DependencyProperty.Find(pStyle.TargetType, lSetter.PropertyName);
        }
        #endregion

        #region Markup extensions
        /// <summary>Evaluates {Binding ...}, {StaticResource key}, {x:Null}, {RelativeSource Self}.</summary>
        private object Evaluate(string pText, XElement pElement)
        {
            var lInner = pText.Trim();
            lInner = lInner.Substring(1, lInner.Length - 2).Trim();
            var lSpace = lInner.IndexOfAny(new[] { ' ', ',' });
            var lName = lSpace < 0 ? lInner : lInner.Substring(0, lSpace);
            var lArgs = SplitArguments(lSpace < 0 ? string.Empty : lInner.Substring(lSpace + 1));
            switch (lName)
            {
                case "x:Null": return null;
                case "StaticResource": return FindResource(lArgs[0].Value);
                case "RelativeSource": return new RelativeSource((RelativeSourceMode)Enum.Parse(typeof(RelativeSourceMode), lArgs[0].Value));
                case "Binding": return CreateBinding(lArgs, pElement);
                // Any other extension throws, including TemplateBinding, which Silverlight's
                // parser accepts inside control templates. The x:Null case matches the literal
                // prefix text, so another prefix mapped to the XAML namespace is not recognised.
                default: throw new XamlParseException("Unknown markup extension {" + lName + "}.");
            }
        }

        private Binding CreateBinding(List<(string Key, string Value)> pArgs, XElement pElement)
        {
            var lBinding = new Binding();
            foreach (var (lKey, lValue) in pArgs)
            {
                object Value() => lValue.StartsWith("{") ? Evaluate(lValue, pElement) : lValue;
                switch (lKey)
                {
                    case null: case "Path": lBinding.Path = new PropertyPath(lValue); break;
                    case "Mode": lBinding.Mode = (BindingMode)Enum.Parse(typeof(BindingMode), lValue); break;
                    case "ElementName": lBinding.ElementName = lValue; break;
                    case "Source": lBinding.Source = Value(); break;
                    case "RelativeSource": lBinding.RelativeSource = (RelativeSource)Value(); break;
                    case "Converter": lBinding.Converter = (IValueConverter)Value(); break;
                    case "ConverterParameter": lBinding.ConverterParameter = Value(); break;
                    case "ConverterCulture": lBinding.ConverterCulture = CultureInfo.GetCultureInfo(lValue); break;
                    case "StringFormat": lBinding.StringFormat = lValue; break;
                    case "FallbackValue": lBinding.FallbackValue = Value(); break;
                    case "TargetNullValue": lBinding.TargetNullValue = Value(); break;
                    case "UpdateSourceTrigger": lBinding.UpdateSourceTrigger = (UpdateSourceTrigger)Enum.Parse(typeof(UpdateSourceTrigger), lValue); break;
                    case "ValidatesOnExceptions": lBinding.ValidatesOnExceptions = bool.Parse(lValue); break;
                    case "NotifyOnValidationError": lBinding.NotifyOnValidationError = bool.Parse(lValue); break;
                    // Binding members outside this switch, such as ValidatesOnDataErrors, throw
                    // here, whereas Silverlight's parser sets any public Binding property named in
                    // the extension.
                    default: throw new XamlParseException("Unknown Binding member " + lKey + ".");
                }
            }
            return lBinding;
        }

        /// <summary>Splits "A.B, Key=Value, Key='x, y', Key={Nested a=b}" into (key or null, value) pairs.</summary>
        private static List<(string Key, string Value)> SplitArguments(string pText)
        {
            var lResult = new List<(string, string)>();
            var lCurrent = new StringBuilder();
            int lDepth = 0;
            var lQuoted = false;
            void Flush()
            {
                var lPart = lCurrent.ToString().Trim();
                lCurrent.Clear();
                if (lPart.Length == 0) return;
                var lEquals = lPart.StartsWith("{") ? -1 : lPart.IndexOf('=');
                string lKey = lEquals > 0 ? lPart.Substring(0, lEquals).Trim() : null;
                var lValue = (lEquals > 0 ? lPart.Substring(lEquals + 1) : lPart).Trim();
                if (lValue.Length >= 2 && lValue[0] == '\'' && lValue[lValue.Length - 1] == '\'') lValue = lValue.Substring(1, lValue.Length - 2);
                lResult.Add((lKey, lValue));
            }
            foreach (var c in pText)
            {
                if (c == '\'' && lDepth == 0) lQuoted = !lQuoted;
                if (!lQuoted && c == '{') lDepth++;
                if (!lQuoted && c == '}') lDepth--;
                if (c == ',' && lDepth == 0 && !lQuoted) { Flush(); continue; }
                lCurrent.Append(c);
            }
            Flush();
            return lResult;
        }

        private object FindResource(string pKey)
        {
            for (var i = _stack.Count - 1; i >= 0; i--)
            {
                if (_stack[i] is FrameworkElement lFe && lFe.HasResources && lFe.Resources.Contains(pKey)) return lFe.Resources[pKey];
                if (_stack[i] is ResourceDictionary lDictionary && lDictionary.Contains(pKey)) return lDictionary[pKey];
                if (_stack[i] is Application lApp && lApp.Resources.Contains(pKey)) return lApp.Resources[pKey];
            }
            if (_root is FrameworkElement lRoot && lRoot.FindResource(pKey) is object lFound) return lFound;
            var lCurrent = Application.Current;
            if (lCurrent != null && lCurrent.Resources.Contains(pKey)) return lCurrent.Resources[pKey];
            throw new XamlParseException("Cannot find a resource named " + pKey + ".");
        }
        #endregion
    }
}
