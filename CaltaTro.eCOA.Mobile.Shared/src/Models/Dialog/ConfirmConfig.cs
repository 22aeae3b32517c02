/*
 * Confirmation settings that add cancel-button text and an async callback receiving a bool.
 */
using System;
using System.Threading.Tasks;

namespace CaltaTro.eCOA.Mobile.Shared.Models.Dialog
{
    public class ConfirmConfig : StandardAlertConfig
    {
        public string CancelText { get; set; }
        public Func<bool, Task> OnAction { get; set; }
    }
}
