/*
 * Fluent builder that collects C# source text in one StringBuilder and tracks a nesting depth that
 * shapes the indentation. The namespace, class, interface and abstract class methods each write an
 * opening brace and raise the depth. Members, attributes and comments are written at the current
 * depth through WriteIndent. Text is appended immediately, so calls must come in source order.
 * Close ends one block early, Build closes every block still open, and Reset empties the text and
 * depth so the builder can be reused.
 */
using System.Text;
using FenlaLin.Domain.Contracts;

namespace FenlaLin.Api.Services.CodeGeneration
{
    public class CodeBuilder :ICodeBuilder
    {
        private readonly StringBuilder _code = new StringBuilder();
        /// <summary>
        /// Nesting depth counted in IndentString units, so depth 2 puts eight spaces before a line.
        /// </summary>
        private int _indentLevel = 0;
        private const string IndentString = "    ";

        public ICodeBuilder WithNamespace(string namespaceName)
        {
            // The namespace header is written without indentation and opens a block, so everything
            // after it is written one level deeper.
            _code.AppendLine($"namespace {namespaceName}");
            _code.AppendLine("{");
            _indentLevel++;
            return this;
        }

        public ICodeBuilder WithUsings(params string[] usings)
        {
            // Blank or whitespace-only entries are skipped and the rest are trimmed, so "
            // System.Linq " becomes "using System.Linq;".
            foreach (var u in usings.Where(u => !string.IsNullOrWhiteSpace(u)))
            {
                _code.AppendLine($"using {u.Trim()};");
            }
            // The blank separator line is added whenever the array has entries, even if all of
            // them were skipped as blank.
            if (usings.Any())
            {
                _code.AppendLine();
            }
            return this;
        }

        public ICodeBuilder WithClass(string className, string baseClass = null, 
            params string[] interfaces)
        {
            WriteIndent();
            _code.Append($"public class {className}");

            // The base class is listed before the interfaces, as C# requires, so ("Foo", "Base",
            // "IA") gives "public class Foo : Base, IA".
            var inheritances = new List<string>();
            if (!string.IsNullOrEmpty(baseClass))
            {
                inheritances.Add(baseClass);
            }
            inheritances.AddRange(interfaces);

            if (inheritances.Any())
            {
                _code.Append($" : {string.Join(", ", inheritances)}");
            }

            _code.AppendLine();
            WriteIndent();
            _code.AppendLine("{");
            _indentLevel++;
            return this;
        }

        public ICodeBuilder WithInterface(string interfaceName, params string[] interfaces)
        {
            WriteIndent();
            _code.Append($"public interface {interfaceName}");

            // Only interfaces are accepted here because an interface cannot inherit a class.
            var inheritances = new List<string>();

            inheritances.AddRange(interfaces);

            if (inheritances.Any())
            {
                _code.Append($" : {string.Join(", ", inheritances)}");
            }

            _code.AppendLine();
            WriteIndent();
            _code.AppendLine("{");
            _indentLevel++;
            return this;
        }
        public ICodeBuilder WithAbstractClass(string className, string baseClass = null, 
            params string[] interfaces)
        {
            WriteIndent();
            _code.Append($"public abstract class {className}");

            var inheritances = new List<string>();
            if (!string.IsNullOrEmpty(baseClass))
            {
                inheritances.Add(baseClass);
            }
            inheritances.AddRange(interfaces);

            if (inheritances.Any())
            {
                _code.Append($" : {string.Join(", ", inheritances)}");
            }

            _code.AppendLine();
            WriteIndent();
            _code.AppendLine("{");
            _indentLevel++;
            return this;
        }


        /// <summary>
        /// The delegate receives this same builder, so whatever it writes lands between the region
        /// markers. The region does not change the depth.
        /// </summary>
        public ICodeBuilder WithRegion(string regionName, Action<ICodeBuilder> regionContent)
        {
            WriteIndent();
            _code.AppendLine($"#region {regionName}");
            _code.AppendLine();

            regionContent(this);

            _code.AppendLine();
            WriteIndent();
            _code.AppendLine("#endregion");
            return this;
        }

        public ICodeBuilder WithProperty(string type, string name, string defaultValue = null,
            params string[] attributes)
        {
            // Each attribute is written on its own line above the property, by name only and
            // without parameters.
            foreach (var a in attributes)
            {
                WithAttribute(a);
            }

            WriteIndent();
            _code.Append($"public {type} {name} {{ get; set; }}");

            // The semicolon is written only with an initializer, because an auto-property without
            // one needs none.
            if (!string.IsNullOrEmpty(defaultValue))
            {
                _code.Append($" = {defaultValue};");
            }

            _code.AppendLine();
            return this;
        }

        public ICodeBuilder WithMethod(string returnType, string methodName,
            string parameters = "", string body = null)
        {
            WriteIndent();
            _code.AppendLine($"public {returnType} {methodName}({parameters})");
            WriteIndent();
            _code.AppendLine("{");

            // The body is written as a single line one level deeper, and the depth is restored
            // afterwards so the closing brace lines up with the opening one.
            if (!string.IsNullOrEmpty(body))
            {
                _indentLevel++;
                WriteIndent();
                _code.AppendLine(body);
                _indentLevel--;
            }

            WriteIndent();
            _code.AppendLine("}");
            return this;
        }

        public ICodeBuilder WithAttribute(string attributeName, string parameters = null)
        {
            WriteIndent();
            _code.Append($"[{attributeName}");
            if (!string.IsNullOrEmpty(parameters))
            {
                _code.Append($"({parameters})");
            }
            _code.AppendLine("]");
            return this;
        }

        public ICodeBuilder WithComment(string comment, bool isXmlDoc = false)
        {
            WriteIndent();
            var commentStart = isXmlDoc ? "/// " : "// ";
            _code.AppendLine($"{commentStart}{comment}");
            return this;
        }

        public ICodeBuilder AppendLine(string line = "")
        {
            // An empty line gets no indentation, so it carries no trailing spaces.
            if (string.IsNullOrEmpty(line))
            {
                _code.AppendLine();
            }
            else
            {
                WriteIndent();
                _code.AppendLine(line);
            }
            return this;
        }

        /// <summary>
        /// Raw text is written with no indentation and no line break, for building a line in parts.
        /// </summary>
        public ICodeBuilder Append(string text)
        {
            _code.Append(text);
            return this;
        }

        public ICodeBuilder Close()
        {
            // At depth zero nothing is written, so extra calls add no unmatched braces.
            if (_indentLevel > 0)
            {
                _indentLevel--;
                WriteIndent();
                _code.AppendLine("}");
            }
            return this;
        }

        public string Build()
        {
            // Close any remaining braces (for namespaces, classes, etc.)
            while (_indentLevel > 0)
            {
                // The depth drops before the indent is written, so each brace lines up with its
                // opener: from depth 2, the first brace gets four spaces and the second none.
                _indentLevel--;
                WriteIndent();
                _code.AppendLine("}");
            }

            return _code.ToString();
        }

        public void Reset()
        {
            // Build leaves the depth at zero but keeps the text, so Reset is needed before
            // starting a new file.
            _code.Clear();
            _indentLevel = 0;
        }

        private void WriteIndent()
        {
            for (int i = 0; i < _indentLevel; i++)
            {
                _code.Append(IndentString);
            }
        }
    }
}
