using Weldetra.DeveloperExpress.Controls;
using Weldetra.Framework.BaseObjects;

namespace Weldetra.DeveloperExpress.Plugins
{
    /// <summary>
    /// An interface for plugins
    /// </summary>
    public interface IPlugin
    {
        /// <summary>
        /// Register your plugin menu items and/or UI components with the main form user interface.
        /// This method executes when the plugin is being loaded.
        /// </summary>
        /// <param name="p_mainUiForm">Represents the calling windows form, e.g. frmMain.</param>
        /// <returns>A BaseResult with the results of loading the Plugin.</returns>
        BaseResult RegisterWithMainUI(object p_mainUiForm);

        /// <summary>
        /// Register your plugin menu items and/or UI components with the main form user interface.
        /// This method executes when the plugin is being loaded.
        /// </summary>
        /// <param name="p_page">The current user page.</param>
        /// <returns>A BaseResult with the results of loading the Plugin.</returns>
        BaseResult RegisterWithUserControl(BaseUserPage p_page);

        /// <summary>
        /// This method executes before a record is loaded.
        /// </summary>
        /// <returns>A BaseResult with the results of operation.</returns>
        BaseResult BeforeRecordLoad();

        /// <summary>
        /// This method executes after a record is loaded.
        /// </summary>
        /// <param name="p_record">The loaded record.</param>
        /// <returns>A BaseResult with the results of operation.</returns>
        BaseResult AfterRecordLoad(object p_record);

        /// <summary>
        /// This method executes when a record is changed.
        /// </summary>
        /// <param name="p_record">The changed record.</param>
        /// <returns>A BaseResult with the results of operation.</returns>
        BaseResult RecordChanged(object p_record);

        /// <summary>
        /// This method executes before a record is saved.
        /// </summary>
        /// <param name="p_record">The current record.</param>
        /// <returns>A BaseResult with the results of operation.</returns>
        BaseResult BeforeRecordSave(object p_record);

        /// <summary>
        /// This method exectues after a record is saved.
        /// </summary>
        /// <param name="p_record">The current record.</param>
        /// <returns>A BaseResult with the results of operation.</returns>
        BaseResult AfterRecordSave(object p_record);

        /// <summary>
        /// This method executes before a record is deleted.
        /// </summary>
        /// <param name="p_record">The current record.</param>
        /// <returns>A BaseResult with the results of operation.</returns>
        BaseResult BeforeRecordDelete(object p_record);

        /// <summary>
        /// This method executes after a record is deleted.
        /// </summary>
        /// <param name="p_record">The current record.</param>
        /// <returns>A BaseResult with the results of operation.</returns>
        BaseResult AfterRecordDelete(object p_record);

        /// <summary>
        /// This method executes after a plugin is initialized and for each time 
        /// a control is shown.
        /// </summary>
        /// <returns>A BaseResult with the results of operation.</returns>
        BaseResult PluginInitialized();

        /// <summary>
        /// This method executes everytime a plugin becomes active.
        /// </summary>
        /// <returns>A BaseResult with the results of operation.</returns>
        BaseResult PluginActivated();

        /// <summary>
        /// This method executes when a plugin is terminating.
        /// </summary>
        /// <returns>A BaseResult with the results of operation.</returns>
        BaseResult PluginTerminating();
    }
}
