// Stand-in for the program's framework (DORREVEX.SF.Project.ProjectExtend): the program's context and its texts.
using System;
using System.IO;
using System.Xml.Linq;
using System.Xml.XPath;
using DORREVEX.SF.Framework.Language;

namespace DORREVEX.SF.Project.ProjectExtend
{
    public static class Context
    {
        public static SystemContext SystemContext { get; } = new SystemContext();
    }

    public class SystemContext
    {
        public SystemContext()
        {
            LanguageManager = new LanguageManager(this);
        }

        public LanguageType Language { get; set; } = LanguageType.zh_cn;

        public LanguageManager LanguageManager { get; }
    }

    /// <summary>
    /// The texts of the current language, read from Language/&lt;language&gt;.xml in the program's folder.
    /// </summary>
    public class LanguageManager
    {
        private readonly SystemContext _context;
        private LanguageType? _loadedLanguage;
        private XDocument _document;

        public LanguageManager(SystemContext context)
        {
            _context = context;
        }

        /// <summary>
        /// The text of the element at the key's path, such as "LanguageResource/ViewLanguage/...";
        /// null when no element stands there.
        /// </summary>
        public string this[string key]
        {
            get
            {
                if (_loadedLanguage != _context.Language)
                {
                    _document = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language", _context.Language + ".xml"));
                    _loadedLanguage = _context.Language;
                }
                return _document.XPathSelectElement(key)?.Value;
            }
        }
    }
}
