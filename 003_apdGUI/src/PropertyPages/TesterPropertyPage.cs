/*Описание_модуля*********************************************************
 *
 *  Файл:    PropertyPages/TesterPropertyPage.cs
 *
 *  Назначение:
 *  Класс - страница свойств приложения - Тестирование
 *
 *************************************************************************/
namespace LorraTro.ArcadePcbDebugger.GUI.PropertyPages
{
   using System;

   using DevExpress.Utils;
   using Weldetra.DeveloperExpress.Controls;
   using DevExpress.XtraEditors;

   /// <summary>
   /// Класс - страница свойств приложения - Тестирование
   /// </summary>
   public partial class TesterPropertyPage : BaseUserPage
   {
      public TesterPropertyPage()
      {
         InitializeComponent(); // инициализация дизайнера 
      }

      /// <summary>
      /// Страница создана
      /// </summary>
      public override void PageCreated()
      {
         base.PageCreated();

         // Fills the port list only once, when the page is created, from the serial ports present
         // at that moment. A port attached later will not appear until the page is created again.
         // The designer sets Sorted, so the names are listed in sorted order.
         FillComPortComboBoxAvailable();
      }

      /// <summary>
      /// Страница стала активной
      /// </summary>
      public override void PageActivated()
      {
         base.PageActivated();

         // Raised while assigning EditValue below, so the SelectedIndexChanged handlers return
         // early instead of writing the same values back and saving the settings file.
         LoadingData = true;

         ComPortNameComboBox.EditValue = LorraTro.ArcadePcbDebugger.Global.GlobalInfo.ApplicationLocalSettings.ArduinoSettings.ComPortName;
         // The baud rate is stored as an int but the combo items are strings such as "9600", so it
         // is shown as text to match an item.
         ComPortBaudRateComboBox.EditValue = LorraTro.ArcadePcbDebugger.Global.GlobalInfo.ApplicationLocalSettings.ArduinoSettings.BaudRate.ToString();

         // Cleared so that later selections made by the user are saved.
         LoadingData = false;
      }

      /// <summary>
      /// Ключ, характеризующий пользовательский интрефейс
      /// </summary>
      public override string GetSecurityKey()
      {
         return "AW_Prop_Tester";
      }

      /// <summary>
      /// Заголовок страницы настроек
      /// </summary>
      public override string GetSecurityTitle()
      {
         return "Тестирование";
      }

      /// <summary>
      /// Текст-описание
      /// </summary>
      public override string GetSecurityDescription()
      {
         return "Настройки объектов, применяемые для тестирования";
      }

      /// <summary>
      /// Категория страницы настроек
      /// </summary>
      public override string GetSecurityCategory()
      {
         return "Приложение";
      }

      private void FillComPortComboBoxAvailable()
      {
         // GetPortNames lists the port names present on this machine. An empty array leaves the
         // combo with no items.
         string[] availablePortNames = System.IO.Ports.SerialPort.GetPortNames();
         foreach (string s in availablePortNames)
         {
            ComPortNameComboBox.Properties.Items.Add(s);
         }
      }

      /// <summary>
      /// Событие - завершен выбор управляющего элемента
      /// </summary>
      private void ComPortNameComboBox_SelectedIndexChanged(object p_sender, EventArgs p_e)
      {
         // Ignores changes made by PageActivated while it loads the stored values.
         if (LoadingData)
            return;

         try
         {
            // Each selection is written to the settings and saved at once, with no separate apply
            // step. If EditValue is null, or the save fails, the exception is passed to
            // OnDisplayError instead of being rethrown.
            LorraTro.ArcadePcbDebugger.Global.GlobalInfo.ApplicationLocalSettings.ArduinoSettings.ComPortName = ComPortNameComboBox.EditValue.ToString();
            LorraTro.ArcadePcbDebugger.Global.GlobalInfo.SaveApplicationSettings();
         }
         catch (Exception l_e)
         {
            OnDisplayError(l_e);
         }
      }

      /// <summary>
      /// Событие - завершен выбор управляющего элемента
      /// </summary>
      private void ComPortBaudRateComboBox_SelectedIndexChanged(object p_sender, EventArgs p_e)
      {
         if (LoadingData)
            return;

         try
         {
            // The text editor is disabled, so only list items reach here. For example, "115200"
            // converts to 115200. Any exception from the conversion or the save goes to
            // OnDisplayError.
            LorraTro.ArcadePcbDebugger.Global.GlobalInfo.ApplicationLocalSettings.ArduinoSettings.BaudRate = Convert.ToInt32(ComPortBaudRateComboBox.EditValue.ToString());
            LorraTro.ArcadePcbDebugger.Global.GlobalInfo.SaveApplicationSettings();
         }
         catch (Exception l_e)
         {
            OnDisplayError(l_e);
         }
      }

      /// <summary>
      /// Очищение памяти объекта
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // Releases the designer's component container when disposing from code, then lets the
         // base class dispose the rest.
         if (disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }
   }
}
