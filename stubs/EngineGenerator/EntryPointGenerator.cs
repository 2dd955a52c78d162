// Stands in for the native engine's P/Invoke entry points (the `TD_DbPINVOKE` class of the
// wrapper assembly). No list of entry points is kept anywhere: at build time this generator
// reads every call `TD_DbPINVOKE.X(args)` of the compilation it runs in and emits one member per
// distinct name (one overload per parameter list where a name is called with two). Parameter
// types come from the arguments (`ref`/`out` kept), the return type from where the result goes.
// Every member hands its name and arguments to the engine stand-in's dispatcher
// (`EngineStandIn.Native.Invoke`), which returns a boxed value of the return type and writes back
// the ref/out slots; `SWIGPendingException` reads the stand-in's pending error. Each member also
// hands the name of the wrapper parameter each argument comes from (lower case, "&" for a ref/out
// slot, null when the argument is no parameter), so the stand-in can keep a value under it.
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Text;
using System.Threading;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;

namespace EngineStandIn.Generator
{
    [Generator(LanguageNames.CSharp)]
    public sealed class EntryPointGenerator : IIncrementalGenerator
    {
        const string ClassName = "TD_DbPINVOKE";
        const string IntPtr = "global::System.IntPtr";
        const string HandleRef = "global::System.Runtime.InteropServices.HandleRef";

        // One call site: name, return type (null = not known from this site), parameters
        // ("ref T" / "out T" / "T", joined by '\n'), the wrapper parameter names of the arguments
        // (joined by '\n'), and where it is (for ordering).
        sealed class Site
        {
            public string Name, Return, Params, Names, File;
            public int Pos;
            public override bool Equals(object o) => o is Site s && s.Name == Name && s.Return == Return && s.Params == Params && s.Names == Names && s.File == File && s.Pos == Pos;
            public override int GetHashCode() => (Name + "\n" + Return + "\n" + Params + "\n" + Names + "\n" + File).GetHashCode() ^ Pos;
        }

        public void Initialize(IncrementalGeneratorInitializationContext context)
        {
            var sites = context.SyntaxProvider.CreateSyntaxProvider(
                static (node, _) => node is InvocationExpressionSyntax inv && inv.Expression is MemberAccessExpressionSyntax ma
                    && ma.Expression is IdentifierNameSyntax id && id.Identifier.ValueText == ClassName,
                static (ctx, ct) => Describe((InvocationExpressionSyntax)ctx.Node, ctx.SemanticModel, ct));
            context.RegisterSourceOutput(sites.Collect(), static (spc, all) => Emit(spc, all));
        }

        static Site Describe(InvocationExpressionSyntax inv, SemanticModel m, CancellationToken ct)
        {
            var ps = inv.ArgumentList.Arguments.Select(a => ArgType(a, m, ct));
            return new Site
            {
                Name = ((MemberAccessExpressionSyntax)inv.Expression).Name.Identifier.ValueText,
                Return = Ret(inv, m, 0, ct),
                Params = string.Join("\n", ps),
                Names = string.Join("\n", inv.ArgumentList.Arguments.Select(a => ParamName(a, m, ct))),
                File = inv.SyntaxTree.FilePath,
                Pos = inv.SpanStart,
            };
        }

        // The wrapper parameter an argument comes from (`p`, `(int)p`, `X.getCPtr(p)`, `....Handle`).
        static string ParamName(ArgumentSyntax a, SemanticModel m, CancellationToken ct)
        {
            if (!a.RefKindKeyword.IsKind(SyntaxKind.None)) return "&";
            var e = a.Expression;
            while (true)
                switch (e)
                {
                    case ParenthesizedExpressionSyntax p: e = p.Expression; continue;
                    case CastExpressionSyntax c: e = c.Expression; continue;
                    case MemberAccessExpressionSyntax ma when ma.Name.Identifier.ValueText == "Handle": e = ma.Expression; continue;
                    case InvocationExpressionSyntax i when MethodName(i) == "getCPtr" && i.ArgumentList.Arguments.Count == 1: e = i.ArgumentList.Arguments[0].Expression; continue;
                    case IdentifierNameSyntax id when m.GetSymbolInfo(id, ct).Symbol is IParameterSymbol:
                        return id.Identifier.ValueText.ToLowerInvariant();
                    default: return "";
                }
        }

        // ---- types -------------------------------------------------------------------------

        static string Name(ITypeSymbol t)
        {
            if (t == null || t.TypeKind == TypeKind.Error) return null;
            if (t.SpecialType == SpecialType.System_IntPtr) return IntPtr;
            for (var c = t; c != null; c = c.ContainingType)
                if (c.DeclaredAccessibility == Accessibility.Private || c.DeclaredAccessibility == Accessibility.Protected) return null;
            return t.ToDisplayString(SymbolDisplayFormat.FullyQualifiedFormat);
        }

        static string TypeOf(TypeSyntax t, SemanticModel m, CancellationToken ct)
            => Name(m.GetTypeInfo(t, ct).Type) ?? Syntactic(t);

        // A type written in the source that does not bind (yet): keep the text.
        static string Syntactic(TypeSyntax t)
        {
            var s = t.ToString();
            return s == "IntPtr" || s == "System.IntPtr" ? IntPtr : s == "HandleRef" ? HandleRef
                : s.StartsWith("Teigha.") || s.StartsWith("System.") ? "global::" + s : s;
        }

        static string ArgType(ArgumentSyntax a, SemanticModel m, CancellationToken ct)
        {
            var mod = a.RefKindKeyword.IsKind(SyntaxKind.None) ? "" : a.RefKindKeyword.ValueText + " ";
            var e = a.Expression;
            if (e is DeclarationExpressionSyntax d)
                return mod + (d.Type.IsVar ? IntPtr : TypeOf(d.Type, m, ct));
            var name = Name(m.GetTypeInfo(e, ct).Type);
            if (name == null && mod != "" && Declared(e, m, ct) is TypeSyntax dt && !dt.IsVar) name = Syntactic(dt);
            return mod + (name ?? ArgSyntax(e, m, ct));
        }

        // The type written where a local or parameter is declared.
        static TypeSyntax Declared(ExpressionSyntax e, SemanticModel m, CancellationToken ct)
            => m.GetSymbolInfo(e, ct).Symbol?.DeclaringSyntaxReferences.FirstOrDefault()?.GetSyntax(ct) switch
            {
                ParameterSyntax p => p.Type,
                VariableDeclaratorSyntax { Parent: VariableDeclarationSyntax vd } => vd.Type,
                _ => null,
            };

        // Fallback on syntax where the semantic model does not resolve the argument.
        static string ArgSyntax(ExpressionSyntax e, SemanticModel m, CancellationToken ct)
        {
            switch (e)
            {
                case ParenthesizedExpressionSyntax p: return ArgSyntax(p.Expression, m, ct);
                case CastExpressionSyntax c: return TypeOf(c.Type, m, ct);
                case IdentifierNameSyntax id when id.Identifier.ValueText == "swigCPtr": return HandleRef;
                case IdentifierNameSyntax id when id.Identifier.ValueText.EndsWith("Ptr"): return IntPtr;
                case InvocationExpressionSyntax i when MethodName(i) == "getCPtr": return HandleRef;
                case InvocationExpressionSyntax i when MethodName(i) == "MarshalbyteFixedArray": return IntPtr;
                case MemberAccessExpressionSyntax ma when ma.Name.Identifier.ValueText == "Handle": return IntPtr;
                case LiteralExpressionSyntax l when l.IsKind(SyntaxKind.StringLiteralExpression): return "string";
                case LiteralExpressionSyntax l when l.IsKind(SyntaxKind.TrueLiteralExpression) || l.IsKind(SyntaxKind.FalseLiteralExpression): return "bool";
                case LiteralExpressionSyntax l when l.IsKind(SyntaxKind.NullLiteralExpression): return "object";
            }
            // A local or parameter whose type does not bind: a wrapper object passed directly
            // travels as a handle.
            var ts = Declared(e, m, ct);
            return ts is PredefinedTypeSyntax ? ts.ToString() : HandleRef;
        }

        static string MethodName(InvocationExpressionSyntax i) => i.Expression switch
        {
            MemberAccessExpressionSyntax ma => ma.Name.Identifier.ValueText,
            IdentifierNameSyntax id => id.Identifier.ValueText,
            GenericNameSyntax g => g.Identifier.ValueText,
            _ => null,
        };

        // ---- return type from where the result goes ----------------------------------------

        static readonly HashSet<string> PointerSinks = new HashSet<string> {
            "odrxCreateObjectInternalUniversal", "odCreateObjectInternal", "odrxCreateObjectInternal", "UnMarshalbyteFixedArray",
        };

        // "void" for a discarded result, a type name, or null when this site says nothing.
        static string Ret(ExpressionSyntax node, SemanticModel m, int depth, CancellationToken ct)
        {
            switch (node.Parent)
            {
                case ParenthesizedExpressionSyntax p: return Ret(p, m, depth, ct);
                case ConditionalExpressionSyntax c when c.Condition != node: return Ret(c, m, depth, ct);
                case ExpressionStatementSyntax _: return depth == 0 ? "void" : null;
                case CastExpressionSyntax c:
                    var t = m.GetTypeInfo(c.Type, ct).Type;
                    if (t == null || t.TypeKind == TypeKind.Error) return Syntactic(c.Type) == IntPtr ? IntPtr : "int";
                    return t.TypeKind == TypeKind.Enum ? "int" : Name(t) ?? "int";
                case EqualsValueClauseSyntax { Parent: VariableDeclaratorSyntax v } when v.Parent is VariableDeclarationSyntax d:
                    return d.Type.IsVar ? (depth < 3 ? VarUse(v, m, depth, ct) : null) : TypeOf(d.Type, m, ct);
                case AssignmentExpressionSyntax a when a.Right == node && a.IsKind(SyntaxKind.SimpleAssignmentExpression):
                    return Name(m.GetTypeInfo(a.Left, ct).Type) ?? (Declared(a.Left, m, ct) is TypeSyntax lt && !lt.IsVar ? Syntactic(lt) : null);
                case ReturnStatementSyntax _:
                case ArrowExpressionClauseSyntax _:
                    if (!(m.GetEnclosingSymbol(node.SpanStart, ct) is IMethodSymbol em)) return null;
                    return Name(em.ReturnType) ?? (em.DeclaringSyntaxReferences.FirstOrDefault()?.GetSyntax(ct) is MethodDeclarationSyntax md ? Syntactic(md.ReturnType) : null);
                case ArgumentSyntax arg when arg.Parent is ArgumentListSyntax list:
                    switch (list.Parent)
                    {
                        case ObjectCreationExpressionSyntax _:
                        case ConstructorInitializerSyntax _:
                            return IntPtr;
                        case InvocationExpressionSyntax i:
                            if (PointerSinks.Contains(MethodName(i))) return IntPtr;
                            var si = m.GetSymbolInfo(i, ct);
                            var ms = si.Symbol as IMethodSymbol ?? si.CandidateSymbols.OfType<IMethodSymbol>().FirstOrDefault();
                            int k = list.Arguments.IndexOf(arg);
                            return ms != null && k < ms.Parameters.Length ? Name(ms.Parameters[k].Type) : null;
                    }
                    return null;
                case PrefixUnaryExpressionSyntax u when u.IsKind(SyntaxKind.LogicalNotExpression): return "bool";
                case BinaryExpressionSyntax b when b.IsKind(SyntaxKind.LogicalAndExpression) || b.IsKind(SyntaxKind.LogicalOrExpression): return "bool";
                case IfStatementSyntax _:
                case WhileStatementSyntax _:
                    return "bool";
                case BinaryExpressionSyntax b:
                    return Name(m.GetTypeInfo(b.Left == node ? b.Right : b.Left, ct).Type);
            }
            return null;
        }

        // `var x = P(...)`: the type is read from how x is used, else IntPtr.
        static string VarUse(VariableDeclaratorSyntax v, SemanticModel m, int depth, CancellationToken ct)
        {
            var body = v.Ancestors().FirstOrDefault(a => a is BaseMethodDeclarationSyntax || a is AccessorDeclarationSyntax
                || a is LocalFunctionStatementSyntax || a is AnonymousFunctionExpressionSyntax);
            if (body != null)
                foreach (var id in body.DescendantNodes().OfType<IdentifierNameSyntax>())
                    if (id.SpanStart > v.Span.End && id.Identifier.ValueText == v.Identifier.ValueText)
                    {
                        var r = Ret(id, m, depth + 1, ct);
                        if (r != null && r != "void") return r;
                    }
            return IntPtr;
        }

        // ---- output ------------------------------------------------------------------------

        static void Emit(SourceProductionContext spc, ImmutableArray<Site> all)
        {
            if (all.IsEmpty) return;
            var sb = new StringBuilder();
            sb.Append("// <auto-generated/>\n// Native engine entry points, routed to the engine stand-in (EngineStandIn.Native).\n")
              .Append("namespace Teigha.TD {\n  internal class TD_DbPINVOKE {\n")
              .Append("    public class SWIGPendingException {\n")
              .Append("      public static bool Pending => global::EngineStandIn.Native.Pending;\n")
              .Append("      public static global::System.Exception Retrieve() => global::EngineStandIn.Native.Retrieve();\n    }\n");
            var groups = all.OrderBy(s => s.File, System.StringComparer.Ordinal).ThenBy(s => s.Pos)
                .GroupBy(s => s.Name).OrderBy(g => g.Key, System.StringComparer.Ordinal);
            // One member per name; a name called with two different parameter lists (the
            // `*_Internal` classes number some overloads the other way round) gets one overload each.
            foreach (var g in groups)
            {
                var any = g.Select(s => s.Return).FirstOrDefault(r => r != null && r != "void");
                int n = 0;
                foreach (var o in g.GroupBy(s => s.Params))
                    Member(sb, g.Key, o.Select(s => s.Return).FirstOrDefault(r => r != null && r != "void") ?? any
                        ?? (g.Any(s => s.Return == "void") ? "void" : IntPtr), o.Key, o.First().Names, n++);
            }
            sb.Append("  }\n}\n");
            spc.AddSource("TD_DbPINVOKE.g.cs", sb.ToString());
        }

        static void Member(StringBuilder sb, string name, string ret, string parameters, string names, int overload)
        {
            var ps = parameters.Length == 0 ? new string[0] : parameters.Split('\n');
            var field = "null";
            if (names.Trim('\n').Length > 0)
            {
                field = "__n_" + name + "_" + overload;
                sb.Append("\n    static readonly string[] ").Append(field).Append(" = { ")
                  .Append(string.Join(", ", names.Split('\n').Select(x => x.Length == 0 ? "null" : "\"" + x + "\""))).Append(" };");
            }
            sb.Append("\n    public static ").Append(ret).Append(' ').Append(name).Append('(')
              .Append(string.Join(", ", ps.Select((p, i) => p + " a" + i))).Append(") {\n");
            sb.Append("      object[] __a = ").Append(ps.Length == 0 ? "new object[0]" : "new object[] { "
                + string.Join(", ", ps.Select((p, i) => p.StartsWith("out ") ? "default(" + p.Substring(4) + ")" : "a" + i)) + " }")
              .Append(";\n      ");
            if (ret != "void") sb.Append("object __r = ");
            sb.Append("global::EngineStandIn.Native.Invoke(\"").Append(name).Append("\", typeof(").Append(ret).Append("), __a, ").Append(field).Append(");\n");
            var back = ps.Select((p, i) => p.StartsWith("out ") || p.StartsWith("ref ") ? "a" + i + " = (" + p.Substring(4) + ")__a[" + i + "];" : null)
                .Where(x => x != null).ToList();
            if (back.Count > 0) sb.Append("      ").Append(string.Join(" ", back)).Append('\n');
            if (ret != "void") sb.Append("      return (").Append(ret).Append(")__r;\n");
            sb.Append("    }\n");
        }
    }
}
