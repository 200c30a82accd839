// Stand-in for Android.Resource (the host): the framework's attribute ids the project names.
namespace Android {
    public static class Resource {
        public static class Attribute {
            public const int StateChecked = 16842912;
            public const int StateActivated = 16843518;
        }
    }
}
