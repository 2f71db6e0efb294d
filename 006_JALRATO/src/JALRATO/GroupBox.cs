/*
 * Swaps in a custom caption painter for a DevExpress group control when a skin style is active.
 * The painter lets the base skin painter lay out the caption first, then moves the caption text up
 * by half the spare caption height and resizes it to text measured against a width reduced by
 * margins, or against the height for vertical captions.
 */
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;

namespace JALRATO {
    public class GroupBox : GroupControl {
        protected override DevExpress.Utils.Drawing.ObjectPainter CreatePainter() {
            // Only the skin style gets the custom painter, and any other style falls back to the
            // base painter.
            if(this.LookAndFeel.ActiveStyle == DevExpress.LookAndFeel.ActiveLookAndFeelStyle.Skin)
                return new GroupBoxObjectPainter(this, this.LookAndFeel.ActiveLookAndFeel);
            return base.CreatePainter();
        }
    }
    public class GroupBoxObjectPainter : SkinGroupObjectPainter {
        public GroupBoxObjectPainter(DevExpress.Utils.Drawing.IPanelControlOwner owner, DevExpress.Skins.ISkinProvider provider) : base(owner, provider) { }
        protected override Size CalcCaptionTextSize(GroupObjectInfoArgs info) {
            int marginTop, MarginBottom, MarginLeft, MarginRight;
            CalcContentMargins(info, out marginTop, out MarginBottom, out MarginLeft, out MarginRight);
            int w = info.Bounds.Width - marginTop - MarginLeft;
            int h = info.Bounds.Height - MarginBottom - MarginRight;
            return info.AppearanceCaption.CalcTextSize(info.Cache, info.AppearanceCaption.GetStringFormat(GetTextOptions()), info.Caption,  IsVerticalCaption(info) ? h : w).ToSize();
        }
        protected override void CalcCaptionElementsNormal(GroupObjectInfoArgs info, Rectangle caption) {
            int marginTop, MarginBottom, MarginLeft, MarginRight;
            CalcContentMargins(info, out marginTop, out MarginBottom, out MarginLeft, out MarginRight);
            base.CalcCaptionElementsNormal(info, caption);
            var r = info.TextBounds;
            // Example: a caption height of 30, margins of 4 and 2 and a text height of 14 give (30
            // - 20) / 2 = 5, so the text moves up 5 pixels.
            int vdI = (caption.Height - ((MarginBottom + info.TextBounds.Height) + MarginRight)) / 2;
            r.Y -= vdI;
            r.Size = CalcCaptionTextSize(info);
            info.TextBounds = r;
        }
    }
}
