/*
 * Multiline text editor attribute with line-count bounds; unless set, MinLineCount stays zero and
 * MaxLineCount starts at int.MaxValue.
 */
using DevExpress.XamarinForms.DataForm.Internal;

namespace DevExpress.XamarinForms.DataForm {
    public class DataFormMultilineEditorAttribute : DataFormTextEditorAttributeBase, IDataFormMultilineTextItemSettings {
        public int MaxLineCount { get; set; } = int.MaxValue;
        public DataFormMultilineEditorAttribute() : base(EditorType.MultilineText) { }
        public int MinLineCount { get; set; }
        public override object Accept(IDataFormItemVisitor visitor) => visitor.Visit(this);
    }
}
