// Stand-in for Silverlight's XAML parser (behind Application.LoadComponent and XamlReader.Load): builds the stand-in elements from XAML.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Data;
using System.Xml.Linq;

namespace System.Windows.Markup
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class ContentPropertyAttribute : Attribute
    {
        public ContentPropertyAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public class XamlParseException : Exception
    {
        public XamlParseException(string message) : base(message)
        {
        }

        public XamlParseException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    internal sealed class NameScope
    {
        private readonly Dictionary<string, object> _names = new Dictionary<string, object>();

        public void Register(string name, object element)
        {
            _names[name] = element;
        }

        public object Find(string name)
        {
            object element;
            return _names.TryGetValue(name, out element) ? element : null;
        }
    }

    /// <summary>
    /// One load of XAML: the code-behind object that receives events, the app's assembly for clr-namespace lookups, the resource
    /// dictionaries enclosing the current element (for {StaticResource}) and the names registered so far.
    /// </summary>
    internal sealed class XamlContext
    {
        internal static readonly XNamespace Presentation = XamlNamespaces.Presentation;
        internal static readonly XNamespace Silverlight = XamlNamespaces.Silverlight;
        internal static readonly XNamespace X = XamlNamespaces.X;

        private static readonly Dictionary<string, Type> TypeCache = new Dictionary<string, Type>();

        private readonly object _codeBehind;
        private readonly Assembly _local;
        private readonly List<ResourceDictionary> _scopes;
        private readonly NameScope _names = new NameScope();

        private XamlContext(object codeBehind, Assembly local, IEnumerable<ResourceDictionary> scopes)
        {
            _codeBehind = codeBehind;
            _local = local;
            _scopes = new List<ResourceDictionary>(scopes);
        }

        internal static void LoadComponent(object component, XElement root)
        {
            var context = new XamlContext(component, component.GetType().Assembly, Enumerable.Empty<ResourceDictionary>());
            context.Build(root, component);
            if (component is DependencyObject)
                ((DependencyObject)component).NameScope = context._names;
        }

        internal static object Load(XElement root)
        {
            var context = new XamlContext(null, null, Enumerable.Empty<ResourceDictionary>());
            object result = context.Build(root, null);
            if (result is DependencyObject)
                ((DependencyObject)result).NameScope = context._names;
            return result;
        }

        internal object LoadTemplate(XElement content)
        {
            var context = new XamlContext(_codeBehind, _local, _scopes);
            object root = context.Build(content, null);
            if (root is DependencyObject)
                ((DependencyObject)root).NameScope = context._names;
            return root;
        }

        private object Build(XElement element, object instance)
        {
            Type type = ResolveType(element.Name);
            if (instance == null && typeof(FrameworkTemplate).IsAssignableFrom(type))
                return BuildTemplate(element, type);
            if (instance == null)
                instance = Create(type);
            ResourceDictionary resources = instance is FrameworkElement ? ((FrameworkElement)instance).Resources
                : instance is Application ? ((Application)instance).Resources : instance as ResourceDictionary;
            if (resources != null)
                _scopes.Add(resources);
            try
            {
                string name = (string)element.Attribute(X + "Name") ?? (string)element.Attribute("Name");
                if (name != null && instance is DependencyObject)
                    _names.Register(name, instance);
                if (name != null && instance is FrameworkElement)
                    ((FrameworkElement)instance).Name = name;
                foreach (XAttribute attribute in element.Attributes())
                    SetAttribute(instance, attribute, element);
                foreach (XNode node in element.Nodes())
                {
                    XElement child = node as XElement;
                    if (child == null)
                    {
                        string text = node is XText ? ((XText)node).Value.Trim() : string.Empty;
                        if (text.Length > 0)
                            AddContent(instance, text, null);
                    }
                    else if (IsIgnored(child.Name.Namespace))
                        continue;
                    else if (child.Name.LocalName.Contains("."))
                        SetPropertyElement(instance, child);
                    else
                        AddContent(instance, Build(child, null), child);
                }
            }
            finally
            {
                if (resources != null)
                    _scopes.RemoveAt(_scopes.Count - 1);
            }
            return instance;
        }

        private object Create(Type type)
        {
            try
            {
                // Passing true lets Activator use a non-public parameterless constructor, so a
                // type without a public one still loads here, while Silverlight's parser needs a
                // public default constructor.
                return Activator.CreateInstance(type, true);
            }
            catch (TargetInvocationException ex)
            {
                throw new XamlParseException("Creating " + type.FullName + " failed: " + ex.InnerException.Message, ex.InnerException);
            }
        }

        private FrameworkTemplate BuildTemplate(XElement element, Type type)
        {
            var template = (FrameworkTemplate)Create(type);
            foreach (XAttribute attribute in element.Attributes())
                SetAttribute(template, attribute, element);
            template.Content = element.Elements().FirstOrDefault(e => !IsIgnored(e.Name.Namespace) && !e.Name.LocalName.Contains("."));
            template.Context = new XamlContext(_codeBehind, _local, _scopes);
            return template;
        }

        private void SetAttribute(object instance, XAttribute attribute, XElement element)
        {
            XNamespace ns = attribute.Name.Namespace;
            string local = attribute.Name.LocalName;
            if (attribute.IsNamespaceDeclaration || ns == X || (ns != XNamespace.None && IsIgnored(ns)) || (ns == XNamespace.None && local == "Name"))
                return;
            int dot = local.IndexOf('.');
            if (dot > 0)
            {
                SetAttached(instance, ResolveType((ns == XNamespace.None ? element.GetDefaultNamespace() : ns) + local.Substring(0, dot)),
                    local.Substring(dot + 1), attribute.Value, element);
                return;
            }
            EventInfo info = instance.GetType().GetEvent(local);
            if (info != null)
                WireEvent(instance, info, attribute.Value);
            else
                SetProperty(instance, local, attribute.Value, element);
        }

        private void WireEvent(object instance, EventInfo info, string handlerName)
        {
            MethodInfo method = _codeBehind == null ? null : FindHandler(_codeBehind.GetType(), handlerName, info.EventHandlerType);
            if (method == null)
                throw new XamlParseException("No method " + handlerName + " for event " + info.Name + (_codeBehind == null ? "" : " in " + _codeBehind.GetType().FullName));
            info.AddEventHandler(instance, Delegate.CreateDelegate(info.EventHandlerType, _codeBehind, method));
        }

        private static MethodInfo FindHandler(Type type, string name, Type delegateType)
        {
            ParameterInfo[] wanted = delegateType.GetMethod("Invoke").GetParameters();
            for (Type t = type; t != null; t = t.BaseType)
                foreach (MethodInfo method in t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    ParameterInfo[] given = method.GetParameters();
                    if (method.Name == name && given.Length == wanted.Length
                        && given.Select((p, i) => p.ParameterType.IsAssignableFrom(wanted[i].ParameterType)).All(ok => ok))
                        return method;
                }
            return null;
        }

        private void SetProperty(object instance, string name, string text, XElement element)
        {
            PropertyInfo info = FindProperty(instance.GetType(), name);
            object value = text;
            bool markup = text.StartsWith("{", StringComparison.Ordinal) && !text.StartsWith("{}", StringComparison.Ordinal);
            if (markup)
                value = Evaluate(text, element);
            else if (text.StartsWith("{}", StringComparison.Ordinal))
                value = text = text.Substring(2);
            if (value is Binding && instance is DependencyObject)
            {
                ((DependencyObject)instance).SetBinding(name, (Binding)value);
                return;
            }
            if (info == null)
            {
                if (_codeBehind != null && FindMethod(_codeBehind.GetType(), text))
                    throw new XamlParseException("The stand-in " + instance.GetType().Name + " has no event " + name);
                if (instance is DependencyObject)
                    ((DependencyObject)instance).SetStored(name, value);
                return;
            }
            SetValue(instance, info, markup ? XamlValues.ConvertValue(value, info.PropertyType) : XamlValues.FromString(text, info.PropertyType, element));
        }

        private static bool FindMethod(Type type, string name)
        {
            return type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Any(m => m.Name == name && m.GetParameters().Length == 2);
        }

        private static void SetValue(object instance, PropertyInfo info, object value)
        {
            MethodInfo setter = info.GetSetMethod(true);
            if (setter != null)
                setter.Invoke(instance, new[] { value });
            else if (instance is DependencyObject)
                ((DependencyObject)instance).SetStored(info.Name, value);
        }

        private void SetAttached(object instance, Type owner, string name, string text, XElement element)
        {
            MethodInfo setter = owner.GetMethod("Set" + name, BindingFlags.Public | BindingFlags.Static);
            object value = text.StartsWith("{", StringComparison.Ordinal) ? Evaluate(text, element) : text;
            if (setter != null && setter.GetParameters().Length == 2)
            {
                Type type = setter.GetParameters()[1].ParameterType;
                setter.Invoke(null, new[] { instance, value is string ? XamlValues.FromString(text, type, element) : XamlValues.ConvertValue(value, type) });
            }
            else if (instance is DependencyObject)
                ((DependencyObject)instance).SetStored(owner.Name + "." + name, value);
        }

        private void SetPropertyElement(object instance, XElement element)
        {
            string name = element.Name.LocalName.Substring(element.Name.LocalName.IndexOf('.') + 1);
            PropertyInfo info = FindProperty(instance.GetType(), name);
            List<XElement> children = element.Elements().Where(e => !IsIgnored(e.Name.Namespace)).ToList();
            object current = info == null ? null : info.GetValue(instance);
            if (current is ResourceDictionary)
            {
                if (children.Count == 1 && ResolveType(children[0].Name) == typeof(ResourceDictionary))
                    Build(children[0], current);
                else
                    children.ForEach(c => AddContent(current, Build(c, null), c));
            }
            else if (current is IList && !(children.Count == 1 && info.PropertyType.IsAssignableFrom(ResolveType(children[0].Name))))
                children.ForEach(c => ((IList)current).Add(Build(c, null)));
            else
            {
                object value = children.Count > 0 ? Build(children[0], null) : element.Value.Trim();
                if (info != null)
                    SetValue(instance, info, XamlValues.ConvertValue(value, info.PropertyType));
                else if (instance is DependencyObject)
                    ((DependencyObject)instance).SetStored(name, value);
            }
        }

        /// <summary>Adds a child to the element's content property: a collection takes each child, a dictionary takes it by x:Key.</summary>
        private void AddContent(object instance, object value, XElement child)
        {
            if (instance is ResourceDictionary)
            {
                ((ResourceDictionary)instance)[KeyOf(child, value)] = value;
                return;
            }
            var attribute = (ContentPropertyAttribute)Attribute.GetCustomAttribute(instance.GetType(), typeof(ContentPropertyAttribute), true);
            PropertyInfo info = attribute == null ? null : FindProperty(instance.GetType(), attribute.Name);
            if (info == null)
            {
                if (instance is IList)
                    ((IList)instance).Add(value);
                else
                    throw new XamlParseException(instance.GetType().Name + " takes no content");
                return;
            }
            object current = info.GetValue(instance);
            if (current is IList && info.PropertyType != typeof(object))
                ((IList)current).Add(value);
            else
                SetValue(instance, info, value is string ? XamlValues.FromString((string)value, info.PropertyType, child) : XamlValues.ConvertValue(value, info.PropertyType));
        }

        private object KeyOf(XElement child, object value)
        {
            string key = child == null ? null : (string)child.Attribute(X + "Key") ?? (string)child.Attribute(X + "Name");
            if (key != null)
                return key;
            throw new XamlParseException("A resource needs an x:Key");
        }

        internal static PropertyInfo FindProperty(Type type, string name)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                PropertyInfo info = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (info != null && info.GetIndexParameters().Length == 0)
                    return info;
            }
            return null;
        }

        // ---- markup extensions ----

        private object Evaluate(string text, XElement element)
        {
            string body = text.Trim().TrimStart('{');
            body = body.Substring(0, body.LastIndexOf('}'));
            int space = body.IndexOfAny(new[] { ' ', ',' });
            string extension = (space < 0 ? body : body.Substring(0, space)).Trim();
            var positional = new List<string>();
            var named = new Dictionary<string, string>();
            foreach (string part in SplitArguments(space < 0 ? string.Empty : body.Substring(space + 1)))
            {
                int eq = part.IndexOf('=');
                int brace = part.IndexOf('{');
                if (eq > 0 && (brace < 0 || eq < brace))
                    named[part.Substring(0, eq).Trim()] = part.Substring(eq + 1).Trim().Trim('\'');
                else
                    positional.Add(part.Trim().Trim('\''));
            }
            // Only StaticResource and Binding are understood here. {TemplateBinding}, {x:Null} and
            // {RelativeSource}, which Silverlight accepts, end in the exception below.
            switch (extension.Substring(extension.IndexOf(':') + 1))
            {
                case "StaticResource":
                    return FindResource(positional.FirstOrDefault() ?? named["ResourceKey"]);
                case "Binding":
                    // Named arguments such as Path=, Mode= or Converter= are collected above but
                    // dropped here, so {Binding Path=Title} binds to an empty path. Silverlight
                    // applies them to the Binding.
                    return new Binding(positional.FirstOrDefault() ?? string.Empty);
                default:
                    throw new XamlParseException("Unknown markup extension {" + extension + "}");
            }
        }

        private static IEnumerable<string> SplitArguments(string text)
        {
            int depth = 0, start = 0;
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '{')
                    depth++;
                else if (text[i] == '}')
                    depth--;
                else if (text[i] == ',' && depth == 0)
                {
                    if (text.Substring(start, i - start).Trim().Length > 0)
                        yield return text.Substring(start, i - start);
                    start = i + 1;
                }
            }
            if (text.Substring(start).Trim().Length > 0)
                yield return text.Substring(start);
        }

        /// <summary>{StaticResource}: the enclosing elements' resources (innermost first), then the app's, then the theme.</summary>
        private object FindResource(string key)
        {
            object value;
            for (int i = _scopes.Count - 1; i >= 0; i--)
                if (_scopes[i].TryFind(key, out value))
                    return value;
            if (Application.Current != null && Application.Current.Resources.TryFind(key, out value))
                return value;
            if (Theme.Resources.TryFind(key, out value))
                return value;
            throw new XamlParseException("Cannot find a Resource with the Name/Key " + key);
        }

        // ---- types ----

        internal static bool IsIgnored(XNamespace ns)
        {
            // Elements and attributes in any other XML namespace are skipped silently.
            // Silverlight's parser skips only the namespaces listed in mc:Ignorable and rejects an
            // element or attribute from an unknown one.
            return ns != Presentation && ns != Silverlight && ns != X && !ns.NamespaceName.StartsWith(XamlNamespaces.ClrPrefix, StringComparison.Ordinal);
        }

        internal static Type ResolveTypeName(string text, XElement element)
        {
            int colon = text.IndexOf(':');
            XNamespace ns = colon < 0 ? element.GetDefaultNamespace() : element.GetNamespaceOfPrefix(text.Substring(0, colon));
            return ResolveType(ns + text.Substring(colon + 1));
        }

        internal static Type ResolveType(XName name)
        {
            Type type;
            lock (TypeCache)
                if (TypeCache.TryGetValue(name.ToString(), out type))
                    return type;
            string ns = name.NamespaceName;
            if (ns == Presentation.NamespaceName || ns == Silverlight.NamespaceName)
                type = XamlNamespaces.Clr.Select(n => typeof(XamlContext).Assembly.GetType(n + "." + name.LocalName)).FirstOrDefault(t => t != null);
            else if (ns.StartsWith(XamlNamespaces.ClrPrefix, StringComparison.Ordinal))
            {
                // The ";assembly=" part is cut off and every assembly already loaded in the domain
                // is searched. Silverlight looks the type up in the named assembly and loads it
                // when needed, so a type in an assembly not yet loaded is found there but not
                // here.
                string clr = ns.Substring(XamlNamespaces.ClrPrefix.Length).Split(';')[0];
                type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(clr + "." + name.LocalName)).FirstOrDefault(t => t != null);
            }
            if (type == null)
                throw new XamlParseException("The type " + name.LocalName + " was not found in " + ns);
            lock (TypeCache)
                TypeCache[name.ToString()] = type;
            return type;
        }
    }
}
