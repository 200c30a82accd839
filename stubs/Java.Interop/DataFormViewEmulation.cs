// Stand-in for the native editors library's data form (com.devexpress.editors.DataFormView) with
// the editor item and the editor listener it works with (the host). The form asks its provider for
// groups, editors and values, makes each editor through its factory, keeps the editor's info
// (label, read-only) with it, configures it (a picker also with its items), gives it its display
// format, its value and a listener; an edited value is validated (validateValue) and posted
// (postValue) as the form's validation and commit modes say: on every input, when the editor loses
// focus, or on validate() and commit(); validate() also asks for the object's own errors
// (getErrorForEditor). The form shows a validation error at its editor (the item's "Error").
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Java.Interop {
    /// <summary>
    /// A native class whose work the bridge does itself.
    /// </summary>
    abstract class JavaEmulation {
        /// <summary>
        /// Answers a call ("&lt;init&gt;" for the constructor) that the class does work for; false
        /// leaves it to the object's value store.
        /// </summary>
        public abstract bool Invoke(JavaObject target, string name, object[] args, out object result);

        protected static JavaObject New(string className) {
            return JavaObject.Get(JavaObject.New(className));
        }

        /// <summary>
        /// The items of a Java list.
        /// </summary>
        protected static IEnumerable<JavaObject> Items(object list) {
            return ((IEnumerable)((JavaObject)list)?.Value ?? new object[0]).Cast<IJavaObject>().Select(item => JavaObject.Get(item?.Handle ?? System.IntPtr.Zero));
        }

        /// <summary>
        /// The listeners added to the object under a name, as they are when it starts telling them.
        /// </summary>
        protected static List<JavaObject> Listeners(JavaObject target, string name) {
            return target.Fields.TryGetValue(name, out object list) ? ((List<object>)list).Cast<JavaObject>().ToList() : new List<JavaObject>();
        }

        /// <summary>
        /// Adds to the target a new listener of the given class that answers for its owner ("Owner").
        /// </summary>
        protected static void Listen(JavaObject target, string addMethod, string listenerClassName, JavaObject owner) {
            JavaObject listener = New(listenerClassName);
            listener.Fields["Owner"] = owner;
            target.Call(addMethod + ".(L" + listenerClassName + ";)V", listener);
        }
    }

    sealed class DataFormViewEmulation : JavaEmulation {
        public const string ClassName = "com/devexpress/editors/DataFormView";
        const string Protocols = "com/devexpress/editors/dataForm/protocols/";
        public const string EditorItemClassName = Protocols + "DXDataFormEditorItem";
        public const string EditorListenerClassName = Protocols + "DXDataFormEditorItemListener";

        public override bool Invoke(JavaObject form, string name, object[] args, out object result) {
            result = null;
            switch(name) {
                case "initialize":
                    form.Fields["Provider"] = args[0];
                    form.Fields["Factory"] = args[1];
                    Build(form);
                    return true;
                case "groupsStructureChanged":
                    Build(form);
                    return true;
                case "groupStructureChanged":
                    BuildGroup(form, (int)args[0]);
                    return true;
                case "invalidateGroup":
                    ((IList)form.Fields["Groups"])[(int)args[0]] = Provider(form).Call("getGroup.(I)L" + Protocols + "ExpanderInfo;", args[0]);
                    return true;
                case "invalidateEditor":
                    JavaObject editor = Editors(form, args).Single();
                    Describe(editor, (JavaObject)Provider(form).Call("getEditor.(II)L" + Protocols + "DataFormEditorInfo;", args));
                    Load(editor);
                    return true;
                case "resetEditorValue":
                    Load(Editors(form, args).Single());
                    return true;
                case "getEditorValue":
                    result = Editors(form, args).Single().Call("getValue.()Ljava/lang/Object;");
                    return true;
                case "validate":
                    result = Editors(form, args).Count(item => !Validate(item, item.Call("getValue.()Ljava/lang/Object;"))
                        || !Check(item, "getErrorForEditor.(II)L" + Protocols + "DataFormValidationError;", item.Fields["Group"], item.Fields["Index"])) == 0;
                    return true;
                case "commit":
                    foreach(JavaObject item in Editors(form, args))
                        Commit(item);
                    return true;
            }
            return false;
        }

        static JavaObject Provider(JavaObject form) {
            return (JavaObject)form.Fields["Provider"];
        }

        /// <summary>
        /// The editor a call names by group and index, or every editor when it names none.
        /// </summary>
        static IEnumerable<JavaObject> Editors(JavaObject form, object[] args) {
            var editors = (List<List<JavaObject>>)form.Fields["Editors"];
            return args.Length == 2 ? new[] { editors[(int)args[0]][(int)args[1]] } : editors.SelectMany(group => group);
        }

        static void Build(JavaObject form) {
            form.Fields["Groups"] = Items(Provider(form).Call("getGroups.()Ljava/util/List;")).ToList();
            form.Fields["Editors"] = new List<List<JavaObject>>();
            for(int group = 0; group < ((IList)form.Fields["Groups"]).Count; group++)
                BuildGroup(form, group);
        }

        static void BuildGroup(JavaObject form, int group) {
            var editors = (List<List<JavaObject>>)form.Fields["Editors"];
            var items = new List<JavaObject>();
            foreach(JavaObject info in Items(Provider(form).Call("getEditors.(I)Ljava/util/List;", group))) {
                var item = (JavaObject)((JavaObject)form.Fields["Factory"]).Call("create.(Landroid/content/Context;L" + Protocols + "EditorType;)L" + EditorItemClassName + ";",
                    form.Fields["Context"], info.Fields["Type"]);
                item.Fields["Form"] = form;
                item.Fields["Group"] = group;
                item.Fields["Index"] = items.Count;
                Describe(item, info);
                info.Fields.TryGetValue("TypeSpecificEditorSettings", out object settings);
                item.Call("configure.(Ljava/lang/Object;)V", settings);
                if(((JavaObject)info.Fields["Type"]).Value as string == "Picker" && (bool)Provider(form).Call("isSourceUpdated.(II)Z", group, items.Count))
                    item.Call("configure.(Ljava/lang/Object;)V", Provider(form).Call("getPickerDataSource.(II)Ljava/util/List;", group, items.Count));
                JavaObject display = JavaObject.Get(JavaObject.New(Protocols + "DXDataFormDisplayTextProvider"));
                display.Fields["DisplayFormat"] = Provider(form).Call("getEditorDisplayFormat.(II)Ljava/lang/String;", group, items.Count);
                item.Call("setDisplayTextProvider.(L" + Protocols + "DXDataFormDisplayTextProvider;)V", display);
                JavaObject listener = JavaObject.Get(JavaObject.New(EditorListenerClassName));
                listener.Fields["Item"] = item;
                item.Call("setEditorListener.(L" + EditorListenerClassName + ";)V", listener);
                Load(item);
                items.Add(item);
            }
            if(group < editors.Count)
                editors[group] = items;
            else
                editors.Add(items);
        }

        /// <summary>
        /// Keeps the provider's info (label, read-only ...) with its editor, which is read-only as
        /// the info says.
        /// </summary>
        static void Describe(JavaObject item, JavaObject info) {
            item.Fields["Info"] = info;
            item.Call("setReadOnly.(Z)V", info.Fields.TryGetValue("ReadOnly", out object readOnly) && readOnly is true);
        }

        /// <summary>
        /// Gives the editor the provider's value.
        /// </summary>
        static void Load(JavaObject item) {
            item.Call("setValue.(Ljava/lang/Object;)V", Provider(Form(item)).Call("getEditorValue.(II)Ljava/lang/Object;", item.Fields["Group"], item.Fields["Index"]));
        }

        static JavaObject Form(JavaObject item) {
            return (JavaObject)item.Fields["Form"];
        }

        static bool Validate(JavaObject item, object value) {
            return Check(item, "validateValue.(Ljava/lang/Object;II)L" + Protocols + "DataFormValidationError;", value, item.Fields["Group"], item.Fields["Index"]);
        }

        /// <summary>
        /// Keeps the error the provider answers at the editor; true where there is none.
        /// </summary>
        static bool Check(JavaObject item, string member, params object[] args) {
            var error = (JavaObject)Provider(Form(item)).Call(member, args);
            item.Fields["Error"] = error;
            return error == null || !(error.Fields.TryGetValue("HasError", out object hasError) && hasError is true);
        }

        static void Commit(JavaObject item) {
            object value = item.Call("getValue.()Ljava/lang/Object;");
            if(Validate(item, value))
                Provider(Form(item)).Call("postValue.(Ljava/lang/Object;II)V", value, item.Fields["Group"], item.Fields["Index"]);
        }

        /// <summary>
        /// Whether the form's commit or validation mode is the given one.
        /// </summary>
        static bool Is(JavaObject form, string modeKind, string mode) {
            return form.Fields.TryGetValue(modeKind, out object value) && (string)((JavaObject)value).Value == mode;
        }

        /// <summary>
        /// The editor item's Java constructor keeps its view.
        /// </summary>
        public sealed class EditorItem : JavaEmulation {
            public override bool Invoke(JavaObject item, string name, object[] args, out object result) {
                result = null;
                if(name != "<init>" || args.Length == 0)
                    return false;
                item.Fields["View"] = args[0];
                return true;
            }
        }

        /// <summary>
        /// What the form does when its editor's value or focus changes.
        /// </summary>
        public sealed class EditorListener : JavaEmulation {
            public override bool Invoke(JavaObject listener, string name, object[] args, out object result) {
                result = null;
                var item = (JavaObject)listener.Fields["Item"];
                JavaObject form = Form(item);
                string mode;
                if(name == "onValueChanged")
                    mode = "Input";
                else if(name == "onFocusChanged" && args[1] is false)
                    mode = "LostFocus";
                else
                    return name == "onFocusChanged";
                if(Is(form, "CommitMode", mode))
                    Commit(item);
                else if(Is(form, "ValidationMode", mode))
                    Validate(item, item.Call("getValue.()Ljava/lang/Object;"));
                return true;
            }
        }
    }
}
