// Stand-in for ABP's TextAreaAttribute.
using System;

namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

public class TextAreaAttribute : Attribute
{
    public int Rows { get; set; }
}
