/*
 * Shows a modal InputBoxDialog through static overloads and returns the typed or picked text, plus
 * the chosen options in some overloads. Shorter overloads forward to longer ones, filling in zero
 * sizes, a null MRU list or new input allowed. The three overloads that build a dialog set it up,
 * show it modally and read its values only when the result is OK. On any other result each returns
 * a fixed fallback instead.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Weldetra.DeveloperExpress.Dialogs
{
	public class InputBox
	{
		/// <summary>
		/// Forwards with width and height 0, which keeps the dialog's own size, since only positive
		/// sizes are applied.
		/// </summary>
		public static Tuple<string, List<string>> Show(string p_title, string p_inputTitle, string p_defaultValue,
			List<string> p_mruList, bool p_allowNewInput, string p_optionTitle, List<string> p_options,
			List<string> p_selectedOptions, bool p_allowMultiSelect)
		{
			return Show(p_title, p_inputTitle, p_defaultValue, p_mruList, p_allowNewInput, p_optionTitle, p_options,
				p_selectedOptions, p_allowMultiSelect, 0, 0);
		}


		public static Tuple<string, List<string>> Show(string p_title, string p_inputTitle, string p_defaultValue,
			List<string> p_mruList, bool p_allowNewInput, string p_optionTitle, List<string> p_options,
			List<string> p_selectedOptions, bool p_allowMultiSelect, int p_width, int p_height)
		{
			// The using block disposes the form once it leaves, so InputValue and the selected
			// options are read inside it.
			using (var dialog = new InputBoxDialog())
			{
				dialog.Defaults(p_title, p_inputTitle, p_defaultValue);

				if (p_mruList != null)
				{
					dialog.MruList = p_mruList;
				}

				if (p_width > 0)
				{
					dialog.Width = p_width;
				}

				if (p_height > 0)
				{
					dialog.Height = p_height;
				}

				dialog.OptionTitle = p_optionTitle;
				// Without an MRU list there is nothing to pick, so new input is forced on even
				// when p_allowNewInput is false.
				dialog.AllowNewInput = p_allowNewInput || p_mruList == null;
				// An empty but non-null list is still assigned to MruList but not used: Count 0
				// gives UseMruList false.
				dialog.UseMruList = (p_mruList != null) && (p_mruList.Count > 0);
				dialog.SelectionOptions.AddRange(p_options);
				dialog.DefaultOptions.AddRange(p_selectedOptions);
				dialog.AllowMultiSelectOptions = p_allowMultiSelect;

				if (dialog.ShowDialog() == DialogResult.OK)
				{
					return new Tuple<string, List<string>>(dialog.InputValue, dialog.GetSelectedOptions());
				}
			}

			// On a non-OK result the default value comes back with an empty option list, so
			// callers cannot tell a cancel from accepting the unchanged default.
			return new Tuple<string, List<string>>(p_defaultValue, new List<string>());
		}


		public static Tuple<string, string> Show(string p_title, string p_inputTitle, string p_defaultValue, List<string> p_mruList, bool p_allowNewInput,
			string p_option, bool p_optionSelected)
		{
			return Show(p_title, p_inputTitle, p_defaultValue, p_mruList, p_allowNewInput, p_option, p_optionSelected, 0, 0);
		}


		public static Tuple<string, string> Show(string p_title, string p_inputTitle, string p_defaultValue, List<string> p_mruList, bool p_allowNewInput,
			string p_option, bool p_optionSelected, int p_width, int p_height)
		{
			using (var dialog = new InputBoxDialog())
			{
				dialog.Defaults(p_title, p_inputTitle, p_defaultValue);

				if (p_mruList != null)
				{
					dialog.MruList = p_mruList;
				}

				if (p_width > 0)
				{
					dialog.Width = p_width;
				}

				if (p_height > 0)
				{
					dialog.Height = p_height;
				}

				dialog.AllowNewInput = p_allowNewInput || p_mruList == null;
				dialog.UseMruList = (p_mruList != null) && (p_mruList.Count > 0);

				// The single option is the only choice offered, and it is preselected only when
				// p_optionSelected is true.
				dialog.SelectionOptions.Add(p_option);
				if (p_optionSelected)
				{
					dialog.DefaultOptions.Add(p_option);
				}

				if (dialog.ShowDialog() == DialogResult.OK)
				{
					return new Tuple<string, string>(dialog.InputValue, dialog.GetSelectedOption());
				}
			}

			// A non-OK result yields the default input and an empty string for the option.
			return new Tuple<string, string>(p_defaultValue, "");
		}




		public static string Show(string p_title, string p_inputTitle, string p_defaultValue, List<string> p_mruList, bool p_allowNewInput,
            int p_width, int p_height)
        {
            using (var dialog = new InputBoxDialog())
            {
                dialog.Defaults(p_title, p_inputTitle, p_defaultValue);

                if (p_mruList != null)
                {
                    dialog.MruList = p_mruList;
                }
                if (p_width > 0)
                {
                    dialog.Width = p_width;
                }

                if (p_height > 0)
                {
                    dialog.Height = p_height;
                }

                dialog.AllowNewInput = p_allowNewInput || p_mruList == null;
                dialog.UseMruList = (p_mruList != null) && (p_mruList.Count > 0);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    return dialog.InputValue;
                }
            }
            // Unlike the tuple overloads, a non-OK result here returns an empty string, not
            // p_defaultValue.
            return "";
        }


		public static string Show(string p_title, string p_inputTitle, string p_defaultValue, List<string> p_mruList, bool p_allowNewInput)
		{
			return Show(p_title, p_inputTitle, p_defaultValue, p_mruList, p_allowNewInput, 0, 0);
		}


        /// <summary>
        /// Passes true for new input, so with a non-empty list the user may still type values that
        /// are not in it.
        /// </summary>
        public static string Show(string p_title, string p_inputTitle, string p_defaultValue, List<string> p_mruList)
        {
            return Show(p_title, p_inputTitle, p_defaultValue, p_mruList, true);
        }


        /// <summary>
        /// A null MRU list gives a plain text entry with new input allowed.
        /// </summary>
        public static string Show(string p_title, string p_inputTitle, string p_defaultValue)
        {
            return Show(p_title, p_inputTitle, p_defaultValue, null, true);
        }


        public static string Show(string p_title, string p_defaultValue)
        {
            return Show(p_title, "", p_defaultValue, null, true);
        }


        /// <summary>
        /// An empty input title and default value mean the box starts blank.
        /// </summary>
        public static string Show(string p_title)
        {
            return Show(p_title, "", "", null, true);
        }
    }
}
