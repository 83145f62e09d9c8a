/*
 * Lists seven languages as enum values, each tagged through DescriptionAttribute with a culture
 * name such as en-US for English. The tag is read through reflection on the enum field, not
 * through ToString.
 */
using System.ComponentModel;

namespace Focus.Company.DataStructs
{
	/// <summary>
	/// Defines the SupportedLanguages
	/// </summary>
	public enum SupportedLanguages
	{
		[Description("en-US")]
		English = 0,
		[Description("ar-SA")]
		Arabic = 1,
        [Description("fa-IR")]
        Persian = 2,
        [Description("zh-CN")]
        Chinese = 3,
        [Description("es-ES")]
        Spanish = 4,
        [Description("pt-PT")]
        Portuguese = 5,
        [Description("id-ID")]
        Indonesian = 6
    }
}
