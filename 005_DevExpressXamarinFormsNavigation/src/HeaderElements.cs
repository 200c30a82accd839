namespace DevExpress.XamarinForms.Navigation {
    /// <summary>
    /// What an item header shows; Default leaves it to the native control.
    /// </summary>
    public enum HeaderElements { Default, Text, Icon, TextAndIcon }
}
