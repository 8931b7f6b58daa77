/* Stand-in for COM's CoCreateInstance: gives Mono the Outlook stand-in. */
void *mono_image_loaded(char *);
void *mono_class_from_name(void *, char *, char *);
void *mono_class_get_method_from_name(void *, char *, int);
void *mono_runtime_invoke(void *, void *, void **, void **);
void *mono_object_unbox(void *);

int CoCreateInstance(void *clsid, void *outer, int context, void *iid, void **object)
{
    void *klass = mono_class_from_name(mono_image_loaded("Microsoft.Office.Interop.Outlook"), "Microsoft.Office.Interop.Outlook", "ApplicationClass");
    *object = *(void **)mono_object_unbox(mono_runtime_invoke(mono_class_get_method_from_name(klass, "Create", 0), 0, 0, 0));
    return 0;
}
