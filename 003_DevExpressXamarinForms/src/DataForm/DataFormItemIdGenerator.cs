/*
 * Hands out unique ids "1", "2", "3" and so on by incrementing a shared counter under a lock.
 */
namespace DevExpress.XamarinForms.DataForm {
    static class DataFormItemIdGenerator {
        static readonly object lockObject = new object();
        static int lastId = 0;
        public static string GetNext() {
            lock(lockObject) {
                return (++lastId).ToString();
            }
        }
    }
}
