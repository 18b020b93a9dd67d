using System;
using System.Windows.Forms;

namespace CustomMessageBoxLibrary
{
   partial class CustomMessageBoxForm
   {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      private const int SC_CLOSE = 0xF060;
      private const int MF_BYCOMMAND = 0x0;
      private const int MF_GRAYED = 0x1;
      private const int MF_ENABLED = 0x0;
      
      [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
      private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

      [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
      private static extern bool EnableMenuItem(IntPtr hMenu, uint uIDEnableItem, uint uEnable);   
               
      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.SuspendLayout();
         // 
         // CustomMessageBoxForm
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(284, 262);
         this.ControlBox = false;
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
         this.Name = "CustomMessageBoxForm";
         this.Text = "CustomMessageBox";
         this.ResumeLayout(false);

      }

      private void DisableCloseButton(Form form)
      {
         try
         {
            IntPtr hMenu; 
            hMenu = GetSystemMenu(form.Handle, false); 
            EnableMenuItem(hMenu, SC_CLOSE, MF_BYCOMMAND | MF_GRAYED); 
         }
         catch(Exception)
         { 
         }
      }

      #endregion

      readonly String _PROTOTYPE_HEIGHT = @"Â prototype string";
   }
}
