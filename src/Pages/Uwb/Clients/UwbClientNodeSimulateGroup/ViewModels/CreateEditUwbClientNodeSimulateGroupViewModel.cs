/*
 * Holds the form fields for creating or editing a simulation group, with validation rules and
 * display labels taken from attributes on each property.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.Uwb.Web.Pages.Uwb.Clients.UwbClientNodeSimulateGroup.ViewModels
{
    public class CreateEditUwbClientNodeSimulateGroupViewModel
    {
        [Required]
        [Display(Name = "UwbClientNodeSimulateGroupName")]
        public string Name { get; set; }

        [Required]
        [Display(Name = "UwbClientNodeSimulateGroupDeviceNo")]
        public string DeviceNo { get; set; }

        /// <summary>
        /// Being a byte, the value is limited to 0 through 255, so larger input fails conversion.
        /// </summary>
        [Required]
        [Display(Name = "UwbClientNodeSimulateGroupBeatTime")]
        public byte BeatTime { get; set; }

        [Required]
        [Display(Name = "UwbClientNodeSimulateGroupBeatTimeRandom")]
        public byte BeatTimeRandom { get; set; }

        [Required]
        [Display(Name = "UwbClientNodeSimulateGroupIsReverse")]
        public bool IsReverse { get; set; }

        [Required]
        [Display(Name = "UwbClientNodeSimulateGroupBasePile")]
        public int BasePile { get; set; }

        /// <summary>
        /// Remark is the only field without Required, so it may be left blank; it renders as a
        /// three-row text area.
        /// </summary>
        [TextArea(Rows = 3)]
        [Display(Name = "UwbClientNodeSimulateGroupRemark")]
        public string Remark { get; set; }

    }
}
