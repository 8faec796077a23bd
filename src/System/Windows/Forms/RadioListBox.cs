/*
 * Shows list items as radio buttons with text, the selected item drawn checked. The constructor's
 * owner drawing sends every item paint through OnDrawItem; the Transparent setter copies the
 * parent's background and drops the border, and the parent-change overrides rerun it so the color
 * keeps following the parent.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
namespace System.Windows.Forms
{
  public class RadioListBox : ListBox
  {
    /// <summary>
    /// Vertical centering keeps the text level with the button, which is only as tall as the font.
    /// </summary>
    private StringFormat Align;
    private bool IsTransparent = false;
    private Brush TransparentBrush = SystemBrushes.Control;
    public RadioListBox()
    {
      // Without fixed owner drawing the base ListBox paints plain text and OnDrawItem is never
      // called.
      DrawMode = DrawMode.OwnerDrawFixed;
      Align = new StringFormat(StringFormat.GenericDefault);
      Align.LineAlignment = StringAlignment.Center;
    }
    [DefaultValueAttribute(false)]
    public bool Transparent
    {
      set
      {
        IsTransparent = value;
        if(IsTransparent)
        {
          if(Parent != null)
            BackColor = Parent.BackColor;
          else
            BackColor = SystemColors.Control;
          if(TransparentBrush != SystemBrushes.Control)
            TransparentBrush.Dispose();
          TransparentBrush = new SolidBrush(BackColor);
          BorderStyle = BorderStyle.None;
        }
        else
        {
          BackColor  = SystemColors.Window;
          BorderStyle = BorderStyle.Fixed3D;
        }
      }
      get
      {
        return IsTransparent;
      }
    }
    protected override void OnDrawItem(DrawItemEventArgs e)
    {
      // Indexes outside 0 to Count-1 have no item to draw and are skipped.
      if(e.Index < 0)
        return;
      if(e.Index > Items.Count-1)
        return;
      int ButtonSize = e.Font.Height;
      Brush TextBrush, OwnBrush = null;
      ButtonState Status=ButtonState.Normal;
      //文字の色
      if((e.State & DrawItemState.Disabled) > 0 || (e.State & DrawItemState.Grayed) > 0)
      {
        //無効
        TextBrush = SystemBrushes.GrayText;
        Status=ButtonState.Inactive;
      }
      else if((e.State & DrawItemState.Selected) > 0 && !Transparent)
      {
        TextBrush = SystemBrushes.HighlightText;
      }
      else //通常文字の色
      {
        TextBrush = OwnBrush = new SolidBrush(this.ForeColor);
      }
      //選択
      if((e.State & DrawItemState.Selected) > 0)
      {
        Status |= ButtonState.Checked;
      }

      if(Transparent)
        e.Graphics.FillRectangle(TransparentBrush,e.Bounds);
      else
        e.DrawBackground();
      Rectangle rect=e.Bounds;
      rect.Width=ButtonSize;
      ControlPaint.DrawRadioButton(e.Graphics,rect,Status);

      // With a 16-pixel font the button covers 16 pixels and the text begins 18 pixels in.
      rect=new Rectangle(e.Bounds.X+ButtonSize+2,e.Bounds.Y,
        e.Bounds.Width-ButtonSize-2,e.Bounds.Height);
      e.Graphics.DrawString(Items[e.Index].ToString(),e.Font,TextBrush,rect,Align);
      if(OwnBrush != null)
        OwnBrush.Dispose();
    }
    protected override void OnParentChanged(EventArgs e)
    {
      base.OnParentChanged(e);
      Transparent = IsTransparent;
    }

    protected override void OnParentBackColorChanged(System.EventArgs e)
    {
      base.OnParentBackColorChanged(e);
      Transparent = IsTransparent;
    }
  }
}
