/*
 * Alert settings plus an async callback, OnAction, that takes no arguments.
 */
using System;
using System.Threading.Tasks;

namespace CaltaTro.eCOA.Mobile.Shared.Models.Dialog
{
    public class AlertConfig : StandardAlertConfig
    {
        public Func<Task> OnAction { get; set; }
    }
}
