/*
 * A start menu with two buttons: each one shows one of two input windows and hides this menu. Both
 * input windows are built once in the constructor, in two modes, and owned by this form, so each
 * click shows the same instance again.
 */
namespace Coef3973
{
  using System;
  using System.Drawing;
  using System.ComponentModel;
  using System.Windows.Forms;
  public class FormMain : System.Windows.Forms.Form
  {
      private System.Windows.Forms.Button button_Func;
      private System.Windows.Forms.Button button_Linearize;
      private System.ComponentModel.Container components;
      private FormInput m_FormCreateFuncInput;
      private FormInput m_FormLinearizeInput;
      public FormMain()
      {
          // If any step below throws, the finally block disposes the partly built form.
          bool constructed = false;
          try {
          InitializeComponent();
          m_FormCreateFuncInput = new FormInput(FormInput.GraphMode.CREATE_FUNC);
          m_FormLinearizeInput = new FormInput(FormInput.GraphMode.LINEARIZE);
          m_FormCreateFuncInput.Owner = this;
          m_FormLinearizeInput.Owner = this;
          constructed = true;
          } finally { if (!constructed) base.Dispose(true); }
      }
      private void DisposeComponents()
      {
          if(null != components) {
              components.Dispose();
          }
      }
      private void InitializeComponent()
      {
          this.button_Func = new System.Windows.Forms.Button();
          this.button_Linearize = new System.Windows.Forms.Button();
          this.SuspendLayout();
          this.button_Func.Location = new System.Drawing.Point(32, 32);
          this.button_Func.Name = "button_Func";
          this.button_Func.Size = new System.Drawing.Size(145, 57);
          this.button_Func.TabIndex = 0;
          this.button_Func.Text = "関数変換";
          this.button_Func.UseVisualStyleBackColor = true;
          this.button_Func.Click += new System.EventHandler(this.button_Func_Click);
          this.button_Linearize.Location = new System.Drawing.Point(32, 120);
          this.button_Linearize.Name = "button_Linearize";
          this.button_Linearize.Size = new System.Drawing.Size(145, 57);
          this.button_Linearize.TabIndex = 1;
          this.button_Linearize.Text = "リニアライズ";
          this.button_Linearize.UseVisualStyleBackColor = true;
          this.button_Linearize.Click += new System.EventHandler(this.button_Linearize_Click);
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.ClientSize = new System.Drawing.Size(205, 226);
          this.Controls.Add(this.button_Linearize);
          this.Controls.Add(this.button_Func);
          this.MaximizeBox = false;
          this.Name = "FormMain";
          this.Text = "coef3973";
          this.ResumeLayout(false);
      }
      private void button_Func_Click(object sender, System.EventArgs e)
      {
          m_FormCreateFuncInput.Show();
          // The menu is only hidden, not closed, so it stays alive as the input windows' owner.
          this.Hide();
      }
      private void button_Linearize_Click(object sender, System.EventArgs e)
      {
          m_FormLinearizeInput.Show();
          this.Hide();
      }
      protected override void Dispose(bool disposing)
      {
          // The finally block makes sure the base disposal runs even if releasing the components
          // fails.
          if (disposing) {
              try {
              DisposeComponents();
              } finally { base.Dispose(disposing); }
          } else base.Dispose(disposing);
      }
  }
}
