/*
 * A stored record that says how to pull data from a page. It holds a data type, a "next" button
 * element, a target element and an aggregated list of column definitions. The scalar and reference
 * properties are assigned through the base class's SetProperty. The private Columns property
 * builds a list wrapper over DataColumns the first time it is read.
 */
using DevExpress.Xpo;
using System.ComponentModel;
using QuabeRa.Automation.Browser.BusinessObjects;
using QuabeRa.Automation.Core.Browser.Enums;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Collections;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Automation.Core.Browser.BusinessObjects;

public class HtmlDataObject : CalneMex
{
    public HtmlDataObject() { }
    public HtmlDataObject(Session session) : base(session) { }

    private WebDataTypeEnum dataType;
    public WebDataTypeEnum DataType
    {
        get { return dataType; }
        set { SetProperty(ref dataType, value); }
    }

    private HtmlElementObject nextButton;
    public HtmlElementObject NextButton
    {
        get { return nextButton; }
        set { SetProperty(ref nextButton, value); }
    }

    private HtmlElementObject elementObject;
    public HtmlElementObject ElementObject
    {
        get { return elementObject; }
        set { SetProperty(ref elementObject, value); }
    }

    /// <summary>
    /// Browsable(false) hides the collection from property grids. Under XPO's Aggregated rule, each
    /// column definition belongs to this object and is deleted with it.
    /// </summary>
    [Browsable(false)]
    [Association("HtmlData-HtmlDataColumns"), Aggregated]
    public XPCollection<HtmlDataColumnObject> DataColumns
    {
        get { return GetCollection<HtmlDataColumnObject>("DataColumns"); }
    }

    private ISyncList<HtmlDataColumnObject> rowColumns;
    private ISyncList<HtmlDataColumnObject> Columns
    {
        get
        {
            // The wrapper is built on first access and then cached, so every later read returns
            // the same XpoList over the same DataColumns collection.
            return rowColumns ?? (rowColumns = new XpoList<HtmlDataColumnObject>(DataColumns));
        }
    }
}
