/*
 * Plain settings row pairing filter, form type and field ids with a multi-selection flag.
 */
using System;


namespace Focus.Masters.DataStructs
{
	public class FormFilterSettings
	{
    public Int32 FilterId { get; set; }
    public Int32 FormTypeId { get; set; }
    public Int32 FieldId { get; set; }
    public Boolean IsMultiSelection { get; set; }
	}
}
