// Stand-in for Silverlight's XAML build step (the MarkupCompilePass that wrote .g.cs files): for each .xaml page
// (AdditionalFiles with XamlResource metadata) whose x:Class is declared in the program's code, it adds the
// partial class with the root element's type as base, an internal field per x:Name, and InitializeComponent(),
// which loads the XAML at run time through Application.LoadComponent and picks the named elements by FindName.
// A page whose code-behind is left out of the build gets nothing.
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Text;

namespace XamlBuild
{
    [Generator]
    public sealed class XamlPageGenerator : IIncrementalGenerator
    {
        private const string XamlNs = "http://schemas.microsoft.com/winfx/2006/xaml";

        private static readonly DiagnosticDescriptor UnknownType = new DiagnosticDescriptor(
            "XAML001", "Unknown XAML element type", "{0}: element type {1} ({2}) is not known; {3}", "XamlBuild", DiagnosticSeverity.Warning, true);

        private static readonly DiagnosticDescriptor BadXaml = new DiagnosticDescriptor(
            "XAML002", "Invalid XAML", "{0}: {1}", "XamlBuild", DiagnosticSeverity.Warning, true);

        private sealed class Page
        {
            public string Path, Resource, Class, Error;
            public (string Ns, string Name) Root;
            public List<(string Field, string Ns, string Name)> Names = new List<(string, string, string)>();
        }

        public void Initialize(IncrementalGeneratorInitializationContext context)
        {
            var lPages = context.AdditionalTextsProvider
                .Where(f => f.Path.EndsWith(".xaml", StringComparison.OrdinalIgnoreCase))
                .Combine(context.AnalyzerConfigOptionsProvider)
                .Select((pair, ct) =>
                {
                    pair.Right.GetOptions(pair.Left).TryGetValue("build_metadata.AdditionalFiles.XamlResource", out var lResource);
                    return Read(pair.Left.Path, pair.Left.GetText(ct)?.ToString(), lResource);
                });
            context.RegisterSourceOutput(lPages.Combine(context.CompilationProvider), (spc, pair) => Emit(spc, pair.Left, pair.Right));
        }

        #region Reading the page
        private static Page Read(string pPath, string pText, string pResource)
        {
            var lPage = new Page { Path = pPath, Resource = (string.IsNullOrEmpty(pResource) ? System.IO.Path.GetFileName(pPath) : pResource).Replace('\\', '/') };
            try
            {
                var lRoot = XDocument.Parse(pText ?? string.Empty).Root;
                lPage.Class = lRoot.Attribute(XName.Get("Class", XamlNs))?.Value;
                lPage.Root = (lRoot.Name.NamespaceName, lRoot.Name.LocalName);
                Collect(lRoot, lPage, true);
            }
            catch (XmlException lEx)
            {
                lPage.Error = lEx.Message;
            }
            return lPage;
        }

        /// <summary>Named elements outside templates and styles (their names belong to each stamped copy, not to the page).</summary>
        private static void Collect(XElement pElement, Page pPage, bool pIsRoot)
        {
            var lLocal = pElement.Name.LocalName;
            if (!pIsRoot && !lLocal.Contains("."))
            {
                if (lLocal == "DataTemplate" || lLocal == "ControlTemplate" || lLocal == "Style" || lLocal == "ItemsPanelTemplate") return;
                var lName = pElement.Attribute(XName.Get("Name", XamlNs))?.Value ?? pElement.Attribute("Name")?.Value;
                if (!string.IsNullOrEmpty(lName) && pPage.Names.All(n => n.Field != lName))
                    pPage.Names.Add((lName, pElement.Name.NamespaceName, lLocal));
            }
            foreach (var lChild in pElement.Elements()) Collect(lChild, pPage, false);
        }
        #endregion

        #region Types
        private static INamedTypeSymbol Resolve(Compilation pCompilation, string pXmlns, string pName)
        {
            IEnumerable<IAssemblySymbol> Assemblies() => new[] { pCompilation.Assembly }.Concat(pCompilation.SourceModule.ReferencedAssemblySymbols);
            if (pXmlns.StartsWith("clr-namespace:", StringComparison.Ordinal))
            {
                var lNamespace = pXmlns.Substring("clr-namespace:".Length).Split(';')[0].Trim();
                return Assemblies().Select(a => a.GetTypeByMetadataName(lNamespace + "." + pName)).FirstOrDefault(t => t != null);
            }
            foreach (var lAssembly in Assemblies())
                foreach (var lAttribute in lAssembly.GetAttributes())
                {
                    if (lAttribute.AttributeClass?.ToDisplayString() != "System.Windows.Markup.XmlnsDefinitionAttribute") continue;
                    if (lAttribute.ConstructorArguments.Length != 2 || (string)lAttribute.ConstructorArguments[0].Value != pXmlns) continue;
                    var lType = lAssembly.GetTypeByMetadataName((string)lAttribute.ConstructorArguments[1].Value + "." + pName);
                    if (lType != null) return lType;
                }
            return null;
        }
        #endregion

        #region Writing the partial class
        private static void Emit(SourceProductionContext pContext, Page pPage, Compilation pCompilation)
        {
            if (pPage.Error != null)
            {
                pContext.ReportDiagnostic(Diagnostic.Create(BadXaml, Location.None, pPage.Path, pPage.Error));
                return;
            }
            if (string.IsNullOrEmpty(pPage.Class)) return;
            var lClass = pCompilation.GetTypeByMetadataName(pPage.Class);
            if (lClass == null || lClass.DeclaringSyntaxReferences.Length == 0) return; // its code-behind is not in the build

            var lFile = System.IO.Path.GetFileName(pPage.Path);
            var lBase = Resolve(pCompilation, pPage.Root.Ns, pPage.Root.Name);
            if (lBase == null)
                pContext.ReportDiagnostic(Diagnostic.Create(UnknownType, Location.None, lFile, pPage.Root.Name, pPage.Root.Ns, "the class keeps the base its code gives"));

            var lCode = new StringBuilder();
            lCode.AppendLine("// <auto-generated/> from " + pPage.Resource);
            lCode.AppendLine("#pragma warning disable");
            var lNamespace = lClass.ContainingNamespace.IsGlobalNamespace ? null : lClass.ContainingNamespace.ToDisplayString();
            if (lNamespace != null) lCode.AppendLine("namespace " + lNamespace + " {");
            lCode.Append("partial class ").Append(lClass.Name);
            if (lBase != null) lCode.Append(" : ").Append(lBase.ToDisplayString(SymbolDisplayFormat.FullyQualifiedFormat));
            lCode.AppendLine(" {");

            var lFields = new List<(string Field, string Type)>();
            foreach (var (lField, lNs, lName) in pPage.Names)
            {
                if (lClass.GetMembers(lField).Any(m => !m.IsImplicitlyDeclared)) continue;
                var lType = Resolve(pCompilation, lNs, lName);
                var lTypeName = lType?.ToDisplayString(SymbolDisplayFormat.FullyQualifiedFormat) ?? "global::System.Windows.FrameworkElement";
                if (lType == null)
                    pContext.ReportDiagnostic(Diagnostic.Create(UnknownType, Location.None, lFile, lName, lNs, "field " + lField + " is a FrameworkElement"));
                lFields.Add((lField, lTypeName));
                lCode.AppendLine("    internal " + lTypeName + " " + lField + ";");
            }
            lCode.AppendLine("    private bool _contentLoaded;");
            lCode.AppendLine("    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]");
            lCode.AppendLine("    public void InitializeComponent() {");
            lCode.AppendLine("        if (_contentLoaded) return;");
            lCode.AppendLine("        _contentLoaded = true;");
            lCode.AppendLine("        global::System.Windows.Application.LoadComponent(this, new global::System.Uri(\"/" + pCompilation.AssemblyName + ";component/" + pPage.Resource + "\", global::System.UriKind.Relative));");
            foreach (var (lField, lType) in lFields)
                lCode.AppendLine("        this." + lField + " = ((" + lType + ")(this.FindName(\"" + lField + "\")));");
            lCode.AppendLine("    }");
            lCode.AppendLine("}");
            if (lNamespace != null) lCode.AppendLine("}");
            pContext.AddSource(pPage.Class + ".g.cs", SourceText.From(lCode.ToString(), Encoding.UTF8));
        }
        #endregion
    }
}
