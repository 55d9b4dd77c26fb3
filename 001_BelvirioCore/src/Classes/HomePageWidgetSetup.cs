/*
 * Holds a home page widget's grid position, size, fixed and aspect-ratio flags and string
 * settings. When the widget enables home page behaviour, it hooks the control's Init and Load
 * events. These write the values as data- attributes and add a remove link. Client callbacks move,
 * resize or remove the widget and then raise WidgetChanged, whose handler's bool becomes the
 * callback result. Settings round-trip through SetSettings and GetSettings as key~value pairs,
 * each ended by ¬.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace _BelvirioCore.Classes
{
	public class HomePageWidgetSetup
	{
		/// <summary>
		/// Raised without a null check, so a handler must be attached before RaiseCallbackEvent or
		/// CallWidgetChanged runs.
		/// </summary>
		public event WidgetChangedHandler WidgetChanged;
		private readonly IHomePageWidget _widget;
		private readonly WebControl _control;
		public Dictionary<string, string> Settings { get; set; }

		public bool Fixed { get; set; }
		public bool MaintainAspectRatio { get; set; }
		public int Row { get; set; }
		public int Column { get; set; }
		public int SizeX { get; set; }

		public int SizeY { get; set; }

		public HomePageWidgetSetup(IHomePageWidget widget)
		{
			this._widget = widget;
			// The widget must also be a WebControl; otherwise this cast throws
			// InvalidCastException.
			this._control = (WebControl)widget;
			Settings = new Dictionary<string, string>();

			// Without this flag no handlers are attached, so the control gets no data- attributes
			// and no remove link.
			if (_widget.EnableHomePageBehaviour)
			{
				_control.Init += _control_Init;
				_control.Load += _control_Load;
			}
		}


		void _control_Init(object sender, EventArgs e)
		{
			if (_widget.MinWidth > 0)
			{
				// Each grid unit counts as 160 pixels. MinWidth 400 gives 2.5, rounded up to 3, so
				// a SizeX of 2 becomes 3 while a SizeX of 4 stays 4.
				var minPortal = (int)Math.Ceiling((_widget.MinWidth / 160d));//will make sure the widget is at least the minimum width or height (rounded up to the nearest 1/6 div)
				SizeX = SizeX < minPortal ? minPortal : SizeX;// Minimum width is required. Take the greater of the nearest 1/6 or existing portal width
			}
			if (_widget.MinHeight > 0)
			{
				var minPortal = (int)Math.Ceiling(_widget.MinHeight / 160d);
				SizeY = SizeY < minPortal ? minPortal : SizeY;// Minimum height (i.e. size) is required. Take the greater of the nearest 1/6 or existing portal height
			}

			// Set Attributes for Home Page Designer (widgetDashboard.js)
			_control.Attributes.Add("data-row", (this.Row == 0 ? 1 : this.Row).ToString());
			_control.Attributes.Add("data-col", (this.Column == 0 ? 1 : this.Column).ToString());
			// A zero position or size is written as 1, so an unset widget starts at row 1, column
			// 1, size 1×1; the data-orig-* attributes repeat the same values as they stand at
			// Init.
			_control.Attributes.Add("data-sizex", (this.SizeX == 0 ? 1 : this.SizeX).ToString());
			_control.Attributes.Add("data-sizey", (this.SizeY == 0 ? 1 : this.SizeY).ToString());
			_control.Attributes.Add("data-orig-row", (this.Row == 0 ? 1 : this.Row).ToString());
			_control.Attributes.Add("data-orig-col", (this.Column == 0 ? 1 : this.Column).ToString());
			_control.Attributes.Add("data-orig-sizex", (this.SizeX == 0 ? 1 : this.SizeX).ToString());
			_control.Attributes.Add("data-orig-sizey", (this.SizeY == 0 ? 1 : this.SizeY).ToString());
			_control.Attributes.Add("data-max-width", _widget.MaxWidth.ToString());
			_control.Attributes.Add("data-max-height", _widget.MaxHeight.ToString());
			_control.Attributes.Add("data-min-width", _widget.MinWidth.ToString());
			_control.Attributes.Add("data-min-height", _widget.MinHeight.ToString());
			_control.Attributes.Add("data-aspect-ratio", this.MaintainAspectRatio.ToString().ToLower());
			_control.Attributes.Add("data-fixed-widget", this.Fixed.ToString().ToLower());

			// The link is created during Init but added to the control's children in Load. Its
			// client script calls removeWidget and returns false, which cancels the postback.
			_lnkRemove = new LinkButton() { ID = "lnkRemove", ToolTip = "Delete widget", CssClass = "glyphicon glyphicon-remove-circle", OnClientClick = "removeWidget(this);event.preventDefault();return false;", Text = "" };
		}
		void _control_Load(object sender, EventArgs e)
		{
			_control.Controls.Add(_lnkRemove);
		}

		public string GetCallbackResult(){
	        return string.Empty;
		}
	    public bool RaiseCallbackEvent(string eventArgument)
	    {
	        // The argument is split on ~, and parts[1] is the command. "w~MOVE~3~2" sets Column 3
	        // and Row 2, and "w~RESIZE~2~1" sets SizeX 2 and SizeY 1. Fewer than two parts throws
	        // IndexOutOfRangeException, and a non-numeric number throws FormatException.
	        var parts = eventArgument.Split("~".ToCharArray());

	        switch (parts[1])
	        {
	            case "MOVE":
	                Column = Int32.Parse(parts[2]);
	                Row = Int32.Parse(parts[3]);
	                break;
	            case "RESIZE":
	                SizeX = Int32.Parse(parts[2]);
	                SizeY = Int32.Parse(parts[3]);
	                break;
	            case "REMOVE":
	                // Removal is marked only by setting Column to Int32.MinValue. An unknown
	                // command changes nothing but still raises WidgetChanged below.
	                Column = Int32.MinValue;
	                break;
	        }
	        // The handler's return value becomes the callback's result.
	        return WidgetChanged(this, EventArgs.Empty);
	    }

		public void CallWidgetChanged()
		{
			WidgetChanged(this, EventArgs.Empty);
		}
		LinkButton _lnkRemove;

		/// <summary>
		/// "a~1¬b~2¬" becomes {a:1, b:2}; leading and trailing ¬ are trimmed first. Null or empty
		/// input keeps the current Settings. An entry without ~ or a repeated key throws, and any
		/// text after a second ~ in an entry is dropped.
		/// </summary>
		public void SetSettings(string settings)
		{
			if (!string.IsNullOrEmpty(settings))
			{
				Settings = new Dictionary<string, string>();
				foreach (string a in settings.Trim("¬".ToCharArray()).Split("¬".ToCharArray()))
				{
					string[] setting = a.Split("~".ToCharArray());
					Settings.Add(setting[0], setting[1]);
				}
			}
		}
		/// <summary>
		/// Every pair, including the last, ends with ¬, which SetSettings trims off when reading it
		/// back.
		/// </summary>
		public string GetSettings()
		{
			StringBuilder widgetSaveSetting = new StringBuilder();

			foreach (var setting in Settings)
			{
				widgetSaveSetting.AppendFormat("{0}~{1}¬", setting.Key, setting.Value);
			}

			return widgetSaveSetting.ToString();
		}

	}
}
