using System;
using System.Collections.Generic;
using System.Drawing;

namespace CustomMessageBoxLibrary
{
   /// <summary>
   /// A message box with any number of labelled buttons. Each Show builds a new
   /// CustomMessageBoxForm from the properties and buttons, so one instance can be shown again.
   /// </summary>
   public class CustomMessageBox
   {
      #region ==== fields ==================
      private String _Caption;
      private String _Text;
      private Icon _MessageBoxIcon;
      private Font _Font;
      private Brush _Brush;
      private List<CustomMessageBoxButton> _Buttons = new List<CustomMessageBoxButton>();
      #endregion

      #region ==== public properties ==================
      public String Caption
      {
         get
         {
            return _Caption;
         }
         set
         {
            _Caption = value;
         }
      }

      /// <summary>
      /// The message body.
      /// </summary>
      public String Text
      {
         get
         {
            return _Text;
         }
         set
         {
            _Text = value;
         }
      }

      public Icon MessageBoxIcon
      {
         get
         {
            return _MessageBoxIcon;
         }
         set
         {
            _MessageBoxIcon = value;
         }
      }

      public Font Font
      {
         get
         {
            return _Font;
         }
         set
         {
            _Font = value;
         }
      }

      public Brush Brush
      {
         get
         {
            return _Brush;
         }
         set
         {
            _Brush = value;
         }
      }
      #endregion

      public void AddMessageBoxButton(CustomMessageBoxButton customMessageBoxButton)
      {
         _Buttons.Add(customMessageBoxButton);
      }

      /// <summary>
      /// Shows the message box modally and returns the ReturnValue of the button that was clicked.
      /// </summary>
      public ButtonReturnValues Show()
      {
         using (CustomMessageBoxForm form = new CustomMessageBoxForm())
         {
            form.Caption = _Caption;
            form.Text = _Text;
            form.MessageBoxIcon = _MessageBoxIcon;
            form.Font = _Font;
            form.Brush = _Brush;
            foreach (CustomMessageBoxButton button in _Buttons)
            {
               form.AddMessageBoxButton(button);
            }
            form.ShowDialog();
            return form.ReturnValue;
         }
      }
   }
}
