using System;

using Android.Animation;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Android.Widget;

using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;

using CaltaTro.eCOA.Droid.Controls;
using CaltaTro.eCOA.Mobile.Shared.Services;
using Android.Text.Util;
using System.Linq.Expressions;

namespace CaltaTro.eCOA.Droid.Classes
{
	/// <summary>
	/// Creating these controls once up front starts the setup of the progress bar used by the large
	/// icon button.
	/// </summary>
	public class LinkMaintainer
    {
        /*
         * Constructor to hack in the load of the 
         * progress bar. In this case the force is initiated
         * when the LargeIconButtonControl is instantiated.
         * 
         * LargeIconButtonControl inherits these classes
         * which creates a chain of events leading up
         * to the initialization of the ProgressBar class.
         * 
         */
        public LinkMaintainer(Context context)
		{

            var pb = new ProgressBar(context);
            pb.Progress = 0;

            var bl = new LargeIconButtonControl(context);
            // The button is transparent and never added to a layout; only making it matters.
            bl.Alpha = 0;
        }
	}

}
