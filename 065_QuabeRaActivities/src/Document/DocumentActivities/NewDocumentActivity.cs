/*
 * Workflow activities that create, look up, edit, convert, append and save DocumentItem values.
 * Most activities read a DocumentItem argument and call one member on it; the getters also return
 * what that member gives back. A workflow therefore passes the same DocumentItem instance from a
 * creating or loading activity, through edits, to a saving one. Activities backed by records reach
 * the data layer through an object space. FindDocumentActivity takes it from the workflow property
 * named AutomationObjectSpace, while the ObjectSpaceActivity subclasses get it from their base
 * class. None of the setter or append activities calls a save itself, so a save activity has to
 * follow them.
 */
#nullable disable
using System;
using System.Activities;
using System.Activities.Presentation;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.Document.Interfaces;
using QuabeRa.Office.Word;
using DocumentObject = QuabeRa.Office.Word.DocumentObject;
using IDocumentObject = QuabeRa.Office.Document.Interfaces.IDocumentObject;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Document.DocumentActivities;

/// <summary>
/// Returns a new, empty DocumentItem with no record behind it, unlike the generic
/// NewDocumentActivity&lt;T&gt;, which creates a record in the object space.
/// </summary>
[ActivityAttribute("New Document")]
[ActivityDesignerOptions(AllowDrillIn = false)]
public sealed class NewDocumentActivity : NativeActivity<DocumentItem>
{
    /// <summary>
    /// Every activity here sets its designer caption from its own ActivityAttribute name in this
    /// way, so changing the attribute text renames the activity in the designer.
    /// </summary>
    public NewDocumentActivity()
    {
        DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
    }

    protected override void Execute(NativeActivityContext context)
    {
        Result.Set(context, new DocumentItem());
    }
}

/// <summary>
/// Finds one record of type T with a criteria string and wraps it in a DocumentItem; T defaults to
/// string in the designer.
/// </summary>
[ActivityAttribute("Find Document")]
[ActivityDesignerOptions(AllowDrillIn = false)]
[DefaultTypeArgument(typeof(string))]
public sealed class FindDocumentActivity<T> : NativeActivity<DocumentItem>
{
    /// <summary>
    /// Hidden from the property grid but still required, so the workflow has to bind it some other
    /// way.
    /// </summary>
    [Browsable(false)]
    [RequiredArgument]
    public InArgument<string> Criteria { get; set; }
    /// <summary>
    /// Optional; when unbound or null, the criteria text is parsed as written.
    /// </summary>
    public InArgument<ParameterList> Parameters { get; set; }

    public FindDocumentActivity()
    {
        DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
    }

    protected override void Execute(NativeActivityContext context)
    {
        // Execution properties are registered by enclosing activities, so this activity only works
        // inside a scope that has put an IObjectSpace under this name; Guard throws when none is
        // found.
        IObjectSpace objectSpace = (IObjectSpace)context.Properties.Find("AutomationObjectSpace");

        Guard.ArgumentNotNull(objectSpace, "IObjectSpace");
        string criteria = Criteria.Get(context);
        ParameterList paramList = Parameters.Get(context);
        _ = ((IObjectSession)objectSpace).Session;
        if (paramList != null)
        {
            foreach (Parameter param in paramList)
            {
                // A parameter with an empty name or value is skipped, so its placeholder stays in
                // the criteria text and reaches the parser unchanged.
                if (!string.IsNullOrEmpty(param.Name) && !string.IsNullOrEmpty(param.Value))
                {
                    // Placeholders are the parameter name in braces: with Name "Code" and Value
                    // "A1", the template "Code = '{Code}'" becomes "Code = 'A1'". Every occurrence
                    // of a placeholder is replaced.
                    string pfield = "{" + param.Name + "}";

                    // Any quoting the criteria language needs has to be written into the template
                    // itself; quotes in a value are doubled, so the value stays one quoted string.
                    criteria = criteria.Replace(pfield, param.Value.Replace("'", "''"));
                }
            }
        }
        // FindObject returns a single matching object, or null when nothing matches.
        T obj = objectSpace.FindObject<T>(CriteriaOperator.Parse(criteria));

        // A missing record stops the workflow with an exception instead of returning an empty
        // document.
        if (obj == null)
            throw new Exception("Document not found");

        // The found object has to convert to DocumentObject; otherwise Convert.ChangeType throws.
        DocumentObject doc =
            (DocumentObject)Convert.ChangeType(obj, typeof(DocumentObject));

        var result = new DocumentItem(doc);

        Result.Set(context, result);
    }
}

[ActivityAttribute("Set Document Rtf")]
[ActivityDesignerOptions(AllowDrillIn = false)]
public sealed class SetDocumentRtfActivity : NativeActivity
{
    [RequiredArgument]
    public InArgument<DocumentItem> Document { get; set; }

    [RequiredArgument]
    public InArgument<string> Value { get; set; }

    public SetDocumentRtfActivity()
    {
        DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
    }

    protected override void Execute(NativeActivityContext context)
    {
        DocumentItem result = Document.Get(context);
        string value = Value.Get(context);
        result.RtfText = value;
    }

}

[ActivityAttribute("Get Document Text")]
[ActivityDesignerOptions(AllowDrillIn = false)]
public sealed class GetDocumentTextActivity : NativeActivity<string>
{
    [RequiredArgument]
    public InArgument<DocumentItem> Document { get; set; }

    public GetDocumentTextActivity()
    {
        DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
    }

    protected override void Execute(NativeActivityContext context)
    {
        DocumentItem result = Document.Get(context);
        Result.Set(context, result.Text);
    }

}

[ActivityAttribute("Set Document Text")]
[ActivityDesignerOptions(AllowDrillIn = false)]
public sealed class SetDocumentTextActivity : NativeActivity
{
    [RequiredArgument]
    public InArgument<DocumentItem> Document { get; set; }

    [RequiredArgument]
    public InArgument<string> Value { get; set; }

    public SetDocumentTextActivity()
    {
        DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
    }

    protected override void Execute(NativeActivityContext context)
    {
        DocumentItem result = Document.Get(context);
        string value = Value.Get(context);
        result.Text = value;
    }

}

[ActivityAttribute("Get Document Rtf")]
[ActivityDesignerOptions(AllowDrillIn = false)]
public sealed class GetDocumentRtfActivity : NativeActivity<string>
{
    [RequiredArgument]
    public InArgument<DocumentItem> Document { get; set; }

    public GetDocumentRtfActivity()
    {
        DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
    }

    protected override void Execute(NativeActivityContext context)
    {
        DocumentItem result = Document.Get(context);
        Result.Set(context, result.RtfText);
    }

}

[ActivityAttribute("Set Document Html")]
[ActivityDesignerOptions(AllowDrillIn = false)]
public sealed class SetDocumentHtmlActivity : NativeActivity
{
    [RequiredArgument]
    public InArgument<DocumentItem> Document { get; set; }

    [RequiredArgument]
    public InArgument<string> Value { get; set; }

    public SetDocumentHtmlActivity()
    {
        DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
    }

    protected override void Execute(NativeActivityContext context)
    {
        DocumentItem result = Document.Get(context);
        string value = Value.Get(context);
        result.HtmlText = value;
    }

}

[ActivityAttribute("Get Document Html")]
[ActivityDesignerOptions(AllowDrillIn = false)]
public sealed class GetDocumentHtmlActivity : NativeActivity<string>
{
    [RequiredArgument]
    public InArgument<DocumentItem> Document { get; set; }

    public GetDocumentHtmlActivity()
    {
        DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
    }

    protected override void Execute(NativeActivityContext context)
    {
        DocumentItem result = Document.Get(context);
        Result.Set(context, result.HtmlText);
    }

}

[ActivityAttribute("Load Document File")]
[ActivityDesignerOptions(AllowDrillIn = false)]
public sealed class LoadDocumentFileActivity : NativeActivity
{
    [RequiredArgument]
    public InArgument<DocumentItem> Document { get; set; }

    /// <summary>
    /// Optional; when the bound value is empty, the designer-set FilePath below is used instead.
    /// </summary>
    public InArgument<string> File { get; set; }

    public string FilePath { get; set; }

    public LoadDocumentFileActivity()
    {
        DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
    }

    protected override void Execute(NativeActivityContext context)
    {
        DocumentItem document = Document.Get(context);
        string file = File.Get(context);
        // The bound File argument wins. FilePath is only the fallback, and if both are empty the
        // next line throws.
        if (file.IsNullOrEmpty()) file = FilePath;

        if (file.IsNullOrEmpty()) throw new Exception("Document File Path Is Missing");

        document.LoadFile(file);
    }

}

[ActivityAttribute("Save Document File")]
[ActivityDesignerOptions(AllowDrillIn = false)]
public sealed class SaveDocumentFileActivity : NativeActivity
{
    [RequiredArgument]
    public InArgument<DocumentItem> Document { get; set; }

    [RequiredArgument]
    public InArgument<string> File { get; set; }

    public string FilePath { get; set; }

    public SaveDocumentFileActivity()
    {
        DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
    }

    protected override void Execute(NativeActivityContext context)
    {
        DocumentItem document = Document.Get(context);
        string file = File.Get(context);
        // Same fallback as the load activity, but nothing checks the result, so an empty path goes
        // to SaveFile as it is.
        if (file.IsNullOrEmpty()) file = FilePath;

        document.SaveFile(file);
    }

}

/// <summary>
/// Creates a new record of type T through the object space and wraps it in a DocumentItem. The
/// record must be a DocumentObject, or the cast throws.
/// </summary>
[ActivityAttribute("New Document")]
[DefaultTypeArgument(typeof(string))]
public class NewDocumentActivity<T> : ObjectSpaceActivity where T : class
{
    /// <summary>
    /// Declared here because ObjectSpaceActivity is not a generic NativeActivity&lt;TResult&gt; and
    /// so has no Result of its own.
    /// </summary>
    public OutArgument<DocumentItem> Result { get; set; }

    public NewDocumentActivity() : base()
    {
        DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
    }

    protected override void CacheMetadata(NativeActivityMetadata metadata)
    {
        base.CacheMetadata(metadata);
    }

    protected override void Execute(NativeActivityContext context)
    {
        Type targetType = typeof(T);
        DocumentItem result = new DocumentItem((DocumentObject)GetObjectSpace(context).CreateObject(targetType));
        Result.Set(context, result);
    }

}

/// <summary>
/// Resolves a record id, loads that record of type T into a new DocumentItem, and creates the
/// record when no match exists.
/// </summary>
[ActivityAttribute("Get Document")]
[DefaultTypeArgument(typeof(string))]
public class GetDocumentActivity<T> : ObjectSpaceActivity where T : class
{
    [Browsable(false)]
    public InArgument<string> Key { get; set; }
    public string RecordId { get; set; }
    public OutArgument<DocumentItem> Result { get; set; }

    public GetDocumentActivity() : base()
    {
        DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
    }

    protected override void CacheMetadata(NativeActivityMetadata metadata)
    {
        base.CacheMetadata(metadata);
    }

    protected override void Execute(NativeActivityContext context)
    {
        // Check the context, don't need to search section again
        Type contextType = context.Properties.Find("TargetRecordType") as Type;
        // The workflow's target record is used only when both its id and its type are present and
        // the type is exactly T. For example, a target of another type is ignored and Key is read
        // instead.
        string id = context.Properties.Find("TargetRecordId") as string;
        Type targetType = typeof(T);
        if (id == null || contextType == null || contextType != targetType)
        {
            id = Key.Get(context);
            // RecordId is a designer-set fallback, used only when Key yields null.
            if (id == null && RecordId != null)
            {
                id = RecordId;
            }
        }

        // Whatever the source, the id must parse as a Guid; a null or non-Guid id skips this block
        // and throws below.
        if (Guid.TryParse(id, out var result))
        {
            IMainObjectSpace objectSpace = GetObjectSpace(context);
            object obj = objectSpace.GetObjectByKey(targetType, result);
            // When the lookup by Guid finds nothing, it retries with the raw id string as the key.
            if (obj == null && id.IsNotNullOrEmpty())
            {
                obj = objectSpace.GetObjectByKey(targetType, id);
            }
            if (obj == null)
            {
                // With no match either way, a new T is created, so this activity returns a
                // document for an unknown id instead of failing.
                obj = objectSpace.CreateObject(targetType);
            }
            DocumentItem document = new DocumentItem();
            // The record must implement IDocumentObject, or this cast throws.
            document.LoadDocument((IDocumentObject)obj);
            Result.Set(context, document);

            return;
        }
        throw new Exception("Document Id is incorrectly formatted.");
    }
}

/// <summary>
/// Wraps an existing record object in a new DocumentItem without going through an object space.
/// </summary>
[ActivityAttribute("Load Doc from Record")]
[DefaultTypeArgument(typeof(string))]
public sealed class LoadDocumentObjectActivity<T> : NativeActivity<DocumentItem> where T : class
{
    [RequiredArgument]
    public InArgument<T> Object { get; set; }

    public LoadDocumentObjectActivity() : base()
    {
        DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
    }

    protected override void Execute(NativeActivityContext context)
    {
        DocumentItem document = new DocumentItem();

        // The as cast turns both a null Object and a non-document object into null, so either case
        // leads to the exception below.
        IDocumentObject doc = Object.Get(context) as IDocumentObject;
        if (doc == null) throw new Exception("Object was not a document form.");

        document.LoadDocument(doc);

        Result.Set(context, document);
    }

}
/// <summary>
/// Saves through the DocumentItem's parameterless SaveDocument. SaveDocumentObjectActivity is the
/// one that names a target record.
/// </summary>
[ActivityAttribute("Save Document")]
[ActivityDesignerOptions(AllowDrillIn = false)]
public sealed class SaveDocumentRecordActivity : NativeActivity
{
    [RequiredArgument]
    public InArgument<DocumentItem> Document { get; set; }


    public SaveDocumentRecordActivity()
    {
        DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
    }

    protected override void Execute(NativeActivityContext context)
    {
        DocumentItem document = Document.Get(context);

        document.SaveDocument();
    }

}

/// <summary>
/// Copies a DocumentItem into a record of type T. When no record is bound, a new one is created in
/// the object space.
/// </summary>
[ActivityAttribute("Save Document To Record")]
[DefaultTypeArgument(typeof(string))]
public sealed class SaveDocumentObjectActivity<T> : ObjectSpaceActivity where T : class
{
    [RequiredArgument]
    public InArgument<DocumentItem> Document { get; set; }
    /// <summary>
    /// Optional; a null value makes the activity create a new T instead.
    /// </summary>
    public InArgument<T> Object { get; set; }

    public SaveDocumentObjectActivity() : base()
    {
        DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
    }

    protected override void Execute(NativeActivityContext context)
    {
        DocumentItem document = Document.Get(context);

        T dataObj = Object.Get(context);
        Type targetType = typeof(T);
        if (dataObj == null)
        {
            dataObj = (T)GetObjectSpace(context).CreateObject(targetType);
        }

        IDocumentObject documentObject = dataObj as IDocumentObject;
        // The record must implement IDocumentObject here and IModuleObject on the next line;
        // otherwise the activity throws.
        if (documentObject == null) throw new Exception("Object was not a document form.");

        // An empty Name gets a fixed default, so records created by automation are never left
        // unnamed.
        if (((IModuleObject)documentObject).Name.IsNullOrEmpty())
            ((IModuleObject)documentObject).Name = "Document From Automation";

        document.SaveDocument(documentObject);
    }

}

/// <summary>
/// Shares its display name with SaveDocumentFileActivity, but passes File straight to Save, with no
/// FilePath fallback.
/// </summary>
[ActivityAttribute("Save Document File")]
[ActivityDesignerOptions(AllowDrillIn = false)]
public sealed class SaveDocumentActivity : NativeActivity
{
    [RequiredArgument]
    public InArgument<DocumentItem> Document { get; set; }
    public InArgument<string> File { get; set; }


    public SaveDocumentActivity()
    {
        DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
    }

    protected override void Execute(NativeActivityContext context)
    {
        DocumentItem document = Document.Get(context);
        string file = File.Get(context);

        document.Save(file);
    }

}

/// <summary>
/// Adds the content of the Value document onto Document, which is changed in place; Value is only
/// read.
/// </summary>
[ActivityAttribute("Append Document")]
[ActivityDesignerOptions(AllowDrillIn = false)]
public sealed class AppendDocumentActivity : NativeActivity
{
    [RequiredArgument]
    public InArgument<DocumentItem> Document { get; set; }

    [RequiredArgument]
    public InArgument<DocumentItem> Value { get; set; }

    public AppendDocumentActivity()
    {
        DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
    }

    protected override void Execute(NativeActivityContext context)
    {
        DocumentItem document = Document.Get(context);
        DocumentItem value = Value.Get(context);

        document.AppendDocument(value);
    }

}

/// <summary>
/// Same pattern as AppendDocumentActivity, but the appended content is given as an RTF string.
/// </summary>
[ActivityAttribute("Append Rtf to Document")]
[ActivityDesignerOptions(AllowDrillIn = false)]
public sealed class AppendDocumentRtfActivity : NativeActivity
{
    [RequiredArgument]
    public InArgument<DocumentItem> Document { get; set; }

    [RequiredArgument]
    public InArgument<string> Value { get; set; }

    public AppendDocumentRtfActivity()
    {
        DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
    }

    protected override void Execute(NativeActivityContext context)
    {
        DocumentItem document = Document.Get(context);
        string value = Value.Get(context);

        document.AppendRtfText(value);
    }

}

/// <summary>
/// Same pattern, with the appended content given as an HTML string.
/// </summary>
[ActivityAttribute("Append Html to Document")]
[ActivityDesignerOptions(AllowDrillIn = false)]
public sealed class AppendDocumentHtmlActivity : NativeActivity
{
    [RequiredArgument]
    public InArgument<DocumentItem> Document { get; set; }

    [RequiredArgument]
    public InArgument<string> Value { get; set; }

    public AppendDocumentHtmlActivity()
    {
        DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
    }

    protected override void Execute(NativeActivityContext context)
    {
        DocumentItem document = Document.Get(context);
        string value = Value.Get(context);

        document.AppendHtmlText(value);
    }

}

/// <summary>
/// Same pattern, with the appended content given as plain text.
/// </summary>
[ActivityAttribute("Append Text to Document")]
[ActivityDesignerOptions(AllowDrillIn = false)]
public sealed class AppendDocumentTextActivity : NativeActivity
{
    [RequiredArgument]
    public InArgument<DocumentItem> Document { get; set; }

    [RequiredArgument]
    public InArgument<string> Value { get; set; }

    public AppendDocumentTextActivity()
    {
        DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
    }

    protected override void Execute(NativeActivityContext context)
    {
        DocumentItem document = Document.Get(context);
        string value = Value.Get(context);

        document.AppendText(value);
    }

}
