// Stand-in for the program's domain (DORREVEX.SF.Project.Domains): the extraction modes.
using System;
using System.ComponentModel;

namespace DORREVEX.SF.Project.Domains
{
    /// <summary>
    /// The modes of an extraction; a plan may combine several.
    /// </summary>
    [Flags]
    public enum EnumPump
    {
        [Description("无")]
        None = 0,

        [Description("逻辑提取")]
        Logical = 1,

        [Description("备份提取")]
        Backup = 2,

        [Description("物理提取")]
        Physical = 4
    }

    public static class EnumExtensions
    {
        /// <summary>
        /// The value's [Description], else its name.
        /// </summary>
        public static string GetDescriptionX(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attribute = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return attribute?.Description ?? value.ToString();
        }
    }
}
