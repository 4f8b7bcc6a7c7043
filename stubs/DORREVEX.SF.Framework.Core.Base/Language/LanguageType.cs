// Stand-in for the program's framework (DORREVEX.SF.Framework.Language): the languages of the program.
namespace DORREVEX.SF.Framework.Language
{
    /// <summary>
    /// Each member names its file Language/&lt;member&gt;.xml.
    /// </summary>
    public enum LanguageType
    {
        zh_cn,
        en_us
    }
}
