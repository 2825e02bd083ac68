/*
 * Turns XML API responses into output rows on an RSBContext, and runs two operations against the
 * web API. TextReader handles element events for one entry element under a base path. It collects
 * the entry's child values into rootManyTags, or per line element into workingStack when
 * pushOnAggregate is set, and builds aggregate columns as nested trees serialized to XML strings.
 * pushRow then writes these as columns and pushes items, applying limit, chunkSize and rows@next.
 * XMLReader builds a tree of every element below the entry; UpdateObject reads the fetched object
 * with it, POSTs a rebuilt body and feeds the reply to TextReader. RenewAuthToken requests the
 * reconnect URL and outputs the token values.
 */
using System;
using System.Text;
using nsoftware.IPWorks;
using System.Web;
using System.IO;
using rqo40A;

namespace MelmeTro.QbippOps
{
// ----------

public class TextReader : Base, IEXMLpEvents {
  internal EXMLp xml = new nsoftware.IPWorks.EXMLp();
  /// <summary>
  /// Child values of the current entry, added as elements end. pushRow writes them out and clears
  /// the list.
  /// </summary>
  private ObjectList rootManyTags = new ObjectList();
  /// <summary>
  /// Holds one entry per line element of the current entry; each line's child values go into that
  /// entry's x list.
  /// </summary>
  private ObjectList workingStack = new ObjectList();
  /// <summary>
  /// Tree being built for the aggregate column that is open; aggregateDepth gives how many levels
  /// below its root the next node goes.
  /// </summary>
  private ObjectList aggregateChildren = new ObjectList();

  /// <summary>
  /// Text gathered since the last element start or end. Both reset it, so FireEndElement sees only
  /// text that follows the last child.
  /// </summary>
  private String chars = "";
  private String baseXPath = "";
  private String entry = "";
  private String xpath = "";

  /// <summary>
  /// When non-empty, rows are produced per line element with this name rather than one per entry.
  /// </summary>
  private String pushOnAggregate = "";
  private String lineFilter = "";
  private String aggregateColumn = "";
  /// <summary>
  /// Child name whose value is written as LineId; set through SetLineKey.
  /// </summary>
  private String lineKey = "";
  /// <summary>
  /// Value from xml.f("name") at the latest element start; it is cleared at every element end.
  /// </summary>
  private String refName = "";

  private Exception ex = null;
  /// <summary>
  /// With -1 no cap applies, because rowsPushed counts up from a non-negative start and never
  /// equals it.
  /// </summary>
  private int limit = -1;
  private int rowsPushed = 0;
  /// <summary>
  /// Value written to rows@next; set from the page input or the QueryResponse startPosition, plus
  /// chunkSize.
  /// </summary>
  private int page = 1;
  private int depth = 0;
  private int aggregateStartDepth = 0;
  private int aggregateDepth = 0;
  private int chunkSize = 500;
  /// <summary>
  /// Entries counted toward chunkSize. It is never reset, so the rows@next test matches when the
  /// count reaches chunkSize exactly.
  /// </summary>
  private int chunkCount = 0;
  private int totalCount = 0;
  /// <summary>
  /// Marks a finished entry whose row is still waiting. The push happens on the next entry start or
  /// at the end of ReadData. In line mode the flag is raised at each line end, but pushRow runs
  /// only at those same two points, so all lines of one entry are pushed together.
  /// </summary>
  private bool pushData = false;
  /// <summary>
  /// True while inside an aggregate column that is a direct child of the current entry.
  /// </summary>
  private bool isAggregate = false;
  private bool hideLineTotals = false;
  private bool pushedResults = false;

  public TextReader(RSBContext ctx) {
    _ctx = ctx;

    if (!EngineHelpers.IsEmpty(_ctx.GetInput("limit")) && limit== (-1) ) {
      limit = EngineHelpers.p(_ctx.GetInput("limit"));
    }

    // Read before page, so page adds the configured chunk size rather than the default 500.
    if (!EngineHelpers.IsEmpty(_ctx.GetInput("chunksize") )) {
      chunkSize = EngineHelpers.p(_ctx.GetInput("chunksize"));
    }

    if (!EngineHelpers.IsEmpty(_ctx.GetInput("page"))) {
      // If EngineHelpers.p yields 100 and chunkSize is 500, page becomes 600 and rowsPushed starts
      // at 100, so limit is compared against counts that include that offset.
      page = EngineHelpers.p(_ctx.GetInput("page")) + chunkSize;
      rowsPushed = EngineHelpers.p(_ctx.GetInput("page"));
    }

    if (!EngineHelpers.IsEmpty(_ctx.GetInput("hidelinetotals"))) {
      hideLineTotals = EngineHelpers.ToBool(_ctx.GetInput("hidelinetotals"), false);
    }
  }

  /// <summary>
  /// Stores the target path, hands the data to the xml object, pushes the last pending entry, and
  /// then raises the first error any handler recorded.
  /// </summary>
  public void ReadData(string baseXPath, string entry, string data) {
    this.baseXPath = baseXPath;
    this.entry = entry;

    // The handlers never throw; they store exceptions in ex, which is checked only after the data
    // call returns.
    xml.x(this);
    xml.N(false);
    xml.U(false);
    xml.S(data);

    // The final entry has no following entry start to trigger its push, so it is pushed here.
    if (pushData) {
      pushRow();
    }

    if (ex != null) {
      // An RSBException passes through unchanged; any other exception is wrapped with code "xml".
      if (ex is RSBException) {
        throw ((RSBException) ex);
      } else {
        throw new RSBException("xml", EngineHelpers.MessageOf(ex));
      }
    }
  }

  /// <summary>
  /// Appends to chars rather than assigning, so text that arrives over several calls is joined.
  /// After an error is recorded, further text is ignored. A conversion failure clears chars and
  /// records the exception.
  /// </summary>
  public void FireCharacters(Byte[] text) {
    try {
      if (ex == null) {
        if (chars != null) {
          chars = chars + EngineHelpers.NE(text, "utf-8");
        }
      }
    } catch (Exception e) {
      chars = "";
      ex = e;
    }
  }

  /// <summary>
  /// The remaining handlers are empty: only element starts, element ends and character data drive
  /// this reader.
  /// </summary>
  public void FireComment(String arg0) {

  }

  public void FireEndPrefixMapping(String arg0) {

  }

  public void FireError(int arg0, String arg1) {

  }

  public void FireEvalEntity(string arg0, string[] arg1) {

  }

  public void FireIgnorableWhitespace(string arg0) {

  }

  public void FireMeta(string arg0) {

  }

  public void FirePI(String arg0) {
  }

  public void FireSpecialSection(string arg0, string arg1) {

  }

  public void FireStartPrefixMapping(string arg0, string arg1) {

  }

  public void FireStartElement(String arg0, String arg1, String attr, bool arg3) {
    // Adds the element's local name as a path segment. FireEndElement strips the last segment,
    // which keeps xpath in step with nesting.
    xpath = xpath + "/" + GetTag(attr);
    chars = "";

    // A parent element that ends after its children sees an empty refName, because every child end
    // clears it.
    refName = xml.f("name");

    // The start of a new entry flushes the previous entry that pushData held back.
    if (xpath.Equals(baseXPath + "/" + entry)) {
      if (pushData) {
        pushRow();
        pushData = false;
      }
    }

    depth++;

    // startPosition sets page to that value plus chunkSize, so startPosition 1 with chunkSize 500
    // gives 501. totalCount is stored for TotalCount(). Failures go to ex.
    if (attr.Equals("QueryResponse")) {
      try {
        for (int i = 0, loopTo = xml.x() - 1; i <= loopTo; i++) {
          if (xml.T(i).Equals("startPosition"))
            this.page = EngineHelpers.p(xml.E(i)) + this.chunkSize;
          else if (xml.T(i).Equals("totalCount"))
            this.totalCount = EngineHelpers.p(xml.E(i));
        }
      } catch (Exception e) {
        this.ex = e;
      }
    }

    // An open aggregate closes when an element starts outside both the entry itself and the
    // aggregate column's subtree. Its tree is serialized into one rootManyTags value named
    // <column>Aggregate. For example, with base /IntuitResponse, entry Invoice and column Line, a
    // start at /IntuitResponse/Invoice/TxnDate closes it.
    if (this.isAggregate && !(this.xpath.Equals(this.baseXPath + "/" + this.entry) || this.xpath.StartsWith(this.baseXPath + "/" + this.entry + "/" + this.aggregateColumn))) {
      var serializedXML = this.SerializeXML(this.aggregateChildren, "  ");

      // An empty serialization is stored without the wrapper tags; otherwise it becomes, for
      // example, <LineAggregate>, the rows, then </LineAggregate>.
      if (!EngineHelpers.IsEmpty(serializedXML)) {
        serializedXML = "<" + this.aggregateColumn + "Aggregate>\r\n" + serializedXML + "</" + this.aggregateColumn + "Aggregate>";
      }
      this.rootManyTags.Add(new Base.ix(this.aggregateColumn + "Aggregate", serializedXML, this.refName));

      this.aggregateDepth = 0;
      this.aggregateChildren.Clear();
      this.isAggregate = false;
      this.aggregateColumn = "";
    }

    // In line mode, every element under the entry skips aggregate tracking. Only a direct child
    // named pushOnAggregate opens a new line entry on workingStack.
    if (!EngineHelpers.IsEmpty(this.pushOnAggregate) && this.xpath.StartsWith(this.baseXPath + "/" + this.entry)) {
      if (xpath.Equals(this.baseXPath + "/" + this.entry + "/" + this.pushOnAggregate)) {
        this.workingStack.Add(new Base.ix(attr));
      }
    }
    else {
      // A direct child that IsAggregateColumn accepts starts an aggregate with a Row root and
      // records the current depth. Elements started inside it are added as nodes at the open
      // level.
      if (this.xpath.Equals(this.baseXPath + "/" + this.entry + "/" + attr) && this.IsAggregateColumn(attr)) {
        this.aggregateStartDepth = this.depth;
        this.aggregateColumn = attr;
        this.isAggregate = true;
        this.PushAggregate("Row");
      }
      else {
        if (this.isAggregate) {
          this.PushAggregate(attr);
        }
      }
    }
  }

  public void FireEndElement(String arg0, String arg1, String attr, bool arg3) {
    // After this, xpath names the parent of the ending element: ending
    // /IntuitResponse/Invoice/TxnDate leaves /IntuitResponse/Invoice.
    this.xpath = StringPieces.Slice(xpath, 0, xpath.LastIndexOf("/"));
    this.depth--;

    // ErrorDesc under /RestResponse/Error becomes an RSBException with code 500 that carries its
    // text, and ReadData raises it later.
    if (xpath.Equals("/RestResponse/Error") && attr.Equals("ErrorDesc")) {
      this.ex = new RSBException("500", this.chars);
    }

    if (isAggregate) {
      // Ending the aggregate column closes only its Row level. Any other element inside stores its
      // text and refName on the open node, then closes one level.
      if (attr.Equals(aggregateColumn)) {
        PopAggregate("Row");
      }
      else {
        Base.ix offset = (Base.ix)aggregateChildren.N();

        if (aggregateDepth != 0) {
          // Descends aggregateDepth - 1 levels. Depth 1 gives loopTo -1 and no step; depth 2 gives
          // loopTo 0 and one step down.
          for (int i = 0, loopTo = (aggregateDepth - 1) - 1; i <= loopTo; i++) {
            offset = (Base.ix)offset.x.N();
          }
        }

        offset.dqk = this.chars;

        if (!EngineHelpers.IsEmpty(this.refName)) {
          offset.U = this.refName;
        }

        PopAggregate(attr);
      }
    }
    else {
      // In line mode, values under a line element, and the line element's own end, are added to a
      // line entry from workingStack instead of to rootManyTags.
      if (!EngineHelpers.IsEmpty(this.pushOnAggregate) && (this.xpath.StartsWith(this.baseXPath + "/" + this.entry + "/" + this.pushOnAggregate) || (this.xpath.Equals(this.baseXPath + "/" + this.entry) && this.pushOnAggregate.Equals(attr)))) {
        Base.ix line = (Base.ix)this.workingStack.N();
        line.x.Add(new Base.ix(this.GetColumn(attr), this.chars, this.refName));
      }
      else if (this.xpath.StartsWith(this.baseXPath + "/" + this.entry)) {
        this.rootManyTags.Add(new Base.ix(this.GetColumn(attr), this.chars, this.refName));
      }
    }

    // Ending the entry, or in line mode a line element anywhere under the base path, marks a row
    // as pending.
    if (xpath.Equals(baseXPath) && attr.Equals(entry) && EngineHelpers.IsEmpty(pushOnAggregate)) {
      pushData = true;
    }
    else if (!EngineHelpers.IsEmpty(pushOnAggregate) && xpath.StartsWith(baseXPath) && pushOnAggregate.Equals(attr)) {
      pushData = true;
    }

    // Flushes an aggregate that was the entry's last child. For example, with the entry at depth 2
    // and the column at depth 3, ending the column leaves depth 2, and ending the entry leaves
    // depth 1, which is below 2.
    if (this.isAggregate && this.depth < (this.aggregateStartDepth - 1)) {
      var xml = this.SerializeXML(this.aggregateChildren, "  ");

      if (!EngineHelpers.IsEmpty(xml)) {
        xml = "<" + this.aggregateColumn + "Aggregate>\r\n" + xml + "</" + this.aggregateColumn + "Aggregate>";
      }
      this.rootManyTags.Add(new Base.ix(this.GetColumn(this.aggregateColumn + "Aggregate"), xml, this.refName));

      this.aggregateDepth = 0;
      this.aggregateChildren.Clear();
      this.isAggregate = false;
      this.aggregateColumn = "";
    }

    // Cleared on every end, so a parent never inherits text or a name from its children.
    this.chars = "";
    this.refName = "";
  }

  /// <summary>
  /// Prefixes the local name with the path below the entry, joined by underscores. It uses xpath as
  /// it is at the time of the call, which inside FireEndElement is the parent path.
  /// </summary>
  private string GetColumn(string x) {
    var column = this.GetTag(x);

    if (xpath.Length > (baseXPath + "/" + entry).Length) {
      column = EngineHelpers.Replace(xpath.Substring((baseXPath + "/" + entry).Length + 1), "/", "_") + "_" + column;
    }

    return column;
  }

  private void PushColumn(string x, string chars) {
    this.PushColumn(x, chars, true);
  }

  /// <summary>
  /// With push true the value is written under x followed by "#"; with push false it is written
  /// under x itself, as LineId is. Values outside an aggregate pass through EngineHelpers.ND first.
  /// Errors are stored in ex.
  /// </summary>
  private void PushColumn(string x, string chars, bool push) {
    try {
      if (!(ex != null)) {
        if (!isAggregate) {
          chars = EngineHelpers.ND(chars);
        }

        if (push) {
          _ctx.SetOutput(x + "#", chars);
        } else {
          _ctx.SetOutput(x, chars);
        }
      }
    } catch (Exception e) {
      ex = e;
    }
  }

  /// <summary>
  /// Writes the collected columns and pushes output items. In entry mode it pushes one item per
  /// entry. In line mode each line is pushed as its own item, and the entry-level columns are
  /// rewritten before every line so that each item carries them.
  /// </summary>
  private void pushRow() {
    try {
      if (ex == null) {
        if (!EngineHelpers.IsEmpty(pushOnAggregate)) {
          // In line mode the limit and chunk counters advance once per entry, not once per line.
          // An entry with no line elements still advances them but pushes nothing.
          var underLimit = rowsPushed != this.limit;
          if (underLimit) {
            chunkCount = chunkCount + 1;
            rowsPushed = rowsPushed + 1;
          }

          int lineNum = 1;
          for (int i = 0, loopTo = this.workingStack.x() - 1; i <= loopTo; i++) {
            var lineTag = "";

            var pushLine = true;
            var linePushed = false;

            var lineType = "Line";
            var lineStack = (Base.ix)this.workingStack.T(i);

            for (int j = 0, loopTo1 = rootManyTags.x() - 1; j <= loopTo1; j++) {
              var reference = (Base.ix)rootManyTags.T(j);

              // The entry's Id is also written as <entityname>Id, so each line item row carries
              // its parent's key.
              if (reference.dqj.Equals("Id")) {
                lineTag = reference.dqk;
                this.PushColumn(this._ctx.GetInput("entityname") + "Id", lineTag);
              }

              PushColumn(reference.dqj, reference.dqk);

              // Any column ending in Ref that has a name attached gets an extra <column>_Name
              // output.
              if (reference.dqj.EndsWith("Ref") && (!EngineHelpers.IsEmpty(reference.U))) {
                PushColumn(reference.dqj + "_Name", reference.U);
              }
            }

            for (int j = 0, loopTo2 = lineStack.x.x() - 1; j <= loopTo2; j++) {
              var wt = (Base.ix)lineStack.x.T(j);

              if (wt.dqj.Equals(this.lineKey)) {
                if (!EngineHelpers.IsEmpty(this.lineFilter) && !wt.dqk.Equals(this.lineFilter)) {
                  pushLine = false;
                }

                if (pushLine) {
                  linePushed = true;

                  this.PushColumn("LineId", wt.dqk, false);
                }
              } else {
                // The DetailType value names the line kind. "SalesItemLineDetail" is cut at the
                // first "Detail" and becomes "SalesItemLine".
                if (wt.dqj.EndsWith("DetailType") && (!EngineHelpers.IsEmpty(wt.dqk))) {
                  lineType = wt.dqk;

                  if (lineType.EndsWith("Detail")) {
                    lineType = lineType.Substring(0, lineType.IndexOf("Detail"));
                  }
                }
              }

              if (pushLine) {
                this.PushColumn(wt.dqj, wt.dqk);

                if (wt.dqj.EndsWith("Ref") && (!EngineHelpers.IsEmpty(wt.U))) {
                  PushColumn(wt.dqj + "_Name", wt.U);
                }
              }
            }

            // If this is an invalid row or TypeLine items do not get pushed.
            if (underLimit && pushLine) {
              // This must be done last. If we are not pushing line items then 
              // the LineId that gets pushed back will muddle the data.
              if (!linePushed) {
                // lineNum is shared by all lines of the entry, so two lines without a key get, for
                // example, "SalesItemLine 1" and then "SubTotalLine 2".
                this.PushColumn("LineId", lineType + " " + lineNum++, false);
              }

              // Lines without a key value are skipped when hideLineTotals is set. Their written
              // outputs are then cleared with ClearAttrs("*") so they do not carry into the next
              // item.
              if (linePushed || !this.hideLineTotals) {
                if ((rowsPushed != this.limit) && (chunkCount == this.chunkSize)) {
                  this._ctx.SetOutput("rows@next", "" + (this.page));
                }

                this._ctx.PushItem();
                this.pushedResults = true;
              } else {
                this._ctx.GetOutputItem().ClearAttrs("*");
              }
            }
          }
        } else {
          for (int i = 0, loopTo3 = rootManyTags.x() - 1; i <= loopTo3; i++) {
            var reference = (Base.ix)rootManyTags.T(i);
            this.PushColumn(reference.dqj, reference.dqk);

            if (reference.dqj.EndsWith("Ref") && (!EngineHelpers.IsEmpty(reference.U))) {
              PushColumn(reference.dqj + "_Name", reference.U);
            }
          }

          // With limit 2, the first two entries are pushed, and the third finds rowsPushed equal
          // to 2 and is not pushed.
          if ((rowsPushed != this.limit)) {
            rowsPushed = rowsPushed + 1;
            chunkCount = chunkCount + 1;

            if ((rowsPushed != this.limit) && (chunkCount == this.chunkSize)) {
              this._ctx.SetOutput("rows@next", "" + (this.page));
            }

            _ctx.PushItem();
            pushedResults = true;
          }
        }
      }
    } catch (Exception e) {
      ex = e;
    }

    // Clear stack
    workingStack.Clear();
    // Both lists are cleared even after an exception, so the next entry starts empty.
    rootManyTags.Clear();
  }

  /// <summary>
  /// At depth 0 the tag becomes a new top node. Otherwise it is added under the node reached by
  /// following N() through aggregateDepth - 1 child lists. Either way the depth then grows by one,
  /// so later nodes nest under it.
  /// </summary>
  private void PushAggregate(string tag) {
    if (aggregateDepth == 0) {
      aggregateChildren.Add(new Base.ix(tag));
    } else {
      var offset = (Base.ix)aggregateChildren.N();

      for (int i = 0, loopTo = (aggregateDepth - 1) - 1; i <= loopTo; i++) {
        offset = (Base.ix)offset.x.N();
      }

      offset.x.Add(new Base.ix(tag));
    }

    aggregateDepth = aggregateDepth + 1;
  }

  /// <summary>
  /// Only the depth changes; the nodes stay in aggregateChildren until the aggregate is serialized.
  /// </summary>
  private void PopAggregate(string tag) {
    aggregateDepth = aggregateDepth - 1;
  }

  /// <summary>
  /// Writes each node as &lt;name&gt;value&lt;/name&gt;, or as its children indented two more
  /// spaces and wrapped in the name's tags. For example, a Row holding Amount 10 gives "
  /// &lt;Row&gt;", a line break, "    &lt;Amount&gt;10&lt;/Amount&gt;", a line break, then "
  /// &lt;/Row&gt;".
  /// </summary>
  private string SerializeXML(ObjectList list, string whitespace) {
    var serialized = new System.Text.StringBuilder();

    for (int i = 0, loopTo = list.x() - 1; i <= loopTo; i++) {
      var node = (Base.ix)list.T(i);

      // Stops at the first node named Row that has no children; nodes after it in the list are not
      // written.
      if (!(EngineHelpers.IsEmpty(node.dqj) || !node.dqj.Equals("Row") || node.x.x() != 0)) {
        break;
      }

      if (!EngineHelpers.IsEmpty(node.dqj)) {
        serialized.Append(whitespace + "<" + node.dqj + ">");
      }

      if (!EngineHelpers.IsEmpty(node.dqk)) {
        serialized.Append(node.dqk);
      } else {
        var child = this.SerializeXML(node.x, whitespace + "  ");
        if (!EngineHelpers.IsEmpty(child)) {
          serialized.Append("\r\n" + child + whitespace);
        }
      }

      if (!EngineHelpers.IsEmpty(node.dqj)) {
        serialized.Append("</" + node.dqj + ">\r\n");
      }
    }

    return serialized.ToString();
  }

  /// <summary>
  /// Drops the text up to and including the first colon, so "qb:Invoice" gives "Invoice"; a name
  /// without a colon is returned unchanged.
  /// </summary>
  private string GetTag(string x) {
    string C;
    if (x.IndexOf(":") != -1) {
      C = x.Substring(x.IndexOf(":") + 1);
    } else {
      C = x;
    }
    return C;
  }

  /// <summary>
  /// Must be called before ReadData, because the handlers read pushOnAggregate while the data is
  /// processed.
  /// </summary>
  public void SetPushOnAggregate(string agg) {
    this.pushOnAggregate = agg;
  }

  public void SetLineKey(string agg) {
    this.lineKey = agg;
  }

  /// <summary>
  /// Replaces any limit taken from the limit input.
  /// </summary>
  public void SetMaxResults(int max) {
    this.limit = max;
  }

  public bool PushedResults() {
    return pushedResults;
  }

  public int TotalCount() {
    return totalCount;
  }
}
// ----------

public class RenewAuthToken : Base, RSBOperation {
  /// <summary>
  /// Sets up firewall, proxy and common inputs first, so the request runs with them in place.
  /// </summary>
  public void Exec(RSBContext ctx) {
    var t = "";
    _ctx = ctx;

    CheckFirewall();
    CheckProxy();
    SetCommonInput(true);

    ValueTable hs = new ValueTable();

    var url = "https://appcenter.intuit.com/api/v1/connection/reconnect";

    try {
      LogData("Requesting data from url: " + EngineHelpers.NM(url));
      t = _qbOAuthContext.Request(_https, "GET", url, hs, _ctx.GetInput("qbedition"), "");

      // With a verbosity above 1, a placeholder is logged instead of the response body.
      if (!(EngineHelpers.IsEmpty(ctx.GetInput("verbosity")) || !(EngineHelpers.ToInt(ctx.GetInput("verbosity"), 1) > 1))) {
        LogData("Response", "<token response redacted>");
      }
    }
    catch (Exception e) {
      // A failure is raised through ThrowHttpStatusError when _https.J() returns non-empty text;
      // otherwise the exception message is wrapped.
      if (_https.J() != null && _https.J().Length > 0) {
        ThrowHttpStatusError();
      } else {
        throw new EngineException(EngineHelpers.MessageOf(e));
      }
    }

    // A fixed 180 days in seconds, which is 15,552,000, and not a value read from the response.
    var expiredIn = 180 * 24 * 60 * 60;
    ctx.SetOutput("expiresin", "" + expiredIn);

    EXMLp xml = new EXMLp();

    try {
      xml.S(t);

      xml.J("/ReconnectResponse/OAuthToken");
      ctx.SetOutput("oauthaccesstoken", xml.r());

      xml.J("/ReconnectResponse/OAuthTokenSecret");
      ctx.SetOutput("oauthaccesstokensecret", xml.r());

      ctx.PushItem();
    } catch (Exception e) {
      // The two ErrorMessage paths are tried in turn, and a later success overwrites an earlier
      // one. If both give nothing, the raw response becomes the message.
      var error = "";

      try {
        xml.J("/ReconnectResponse/ErrorMessage/");
        error = xml.r();
      } catch (Exception e2) {
      }

      try {
        xml.J("/PlatformResponse/ErrorMessage/");
        error = xml.r();
      } catch (Exception e2) {
      }

      if (EngineHelpers.IsEmpty(error)) {
        error = t;
      }

      throw new EngineException("Invalid response or error detected when attempting to renew the Access Token: " + error);
    }
  }

  /// <summary>
  /// Builds the rsb:info description from shared input fragments followed by this operation's three
  /// outputs.
  /// </summary>
  public string Info() {
    TextBuffer sb = new TextBuffer();

    sb.Append("<rsb:info desc='Renews an access token. This will effectively make a request to get a new access token which will replace one that will expire soon. The Access Token used in this request will stop working on a successful response.'>");
    sb.Append(NS);
    sb.Append(OAUTH_INPUTS);
    sb.Append(IPP_INPUTS);
    sb.Append(IPP_SEARCH_INPUTS);
    sb.Append(Base.OTHER_COMMON_INPUTS);

    sb.Append(JN.a);
    sb.Append(JN.o);
    sb.Append(JN.v);

    sb.Append("<output name='oauthaccesstoken' desc='The new access token.'/>");
    sb.Append("<output name='oauthaccesstokensecret' desc='The new access token secret.'/>");
    sb.Append("<output name='expiresin' desc='When the new token expires.'/>");

    sb.Append("</rsb:info>");
    return sb.GetText();
  }
}
// ----------

public class UpdateObject : Base, RSBOperation {
  /// <summary>
  /// Every failure leaves as an EngineException, and _https is disposed in every case.
  /// </summary>
  public void Exec(RSBContext ctx) {
    try {
      _ctx = ctx;
      DoWork();
    } catch (Exception e) {
      throw new EngineException(EngineHelpers.MessageOf(e));
    } finally {
      _https.Dispose();
    }
  }

  /// <summary>
  /// First fetches the object by id and checks that it exists. It then POSTs a body built by
  /// AddUpdateProperties from that read, and turns the reply into output rows.
  /// </summary>
  public void DoWork() {
    var s = "";

    CheckFirewall();
    CheckProxy();
    SetCommonInput(true);

    ValueTable hs = new ValueTable();

    // urlentity, when set, replaces entityname in the path and is lower-cased: entityname Invoice
    // with no urlentity gives ".../invoice/" followed by the id.
    var url = "https://quickbooks.api.intuit.com/v3/company/" + EngineHelpers.NH(_ctx.GetInput("realmid")) + "/" + (EngineHelpers.IsEmpty(_ctx.GetInput("urlentity")) ? _ctx.GetInput("entityname") : _ctx.GetInput("urlentity")).ToLower() + "/" + EngineHelpers.NE(_ctx.GetInput("id"));

    try {
      LogData("Requesting data from url: " + EngineHelpers.NM(url));
      s = _qbOAuthContext.Request(_https, "GET", url, hs, _ctx.GetInput("qbedition"), "");

      if (!(EngineHelpers.IsEmpty(_ctx.GetInput("verbosity")) || !(EngineHelpers.ToInt(_ctx.GetInput("verbosity"), 1) > 1))) {
        LogData("Response", s);
      }
    } catch (Exception e) {
      if (_https.J() != null && _https.J().Length > 0) {
        ThrowHttpStatusError();
      } else {
        throw new EngineException(EngineHelpers.MessageOf(e));
      }
    }

    string error = GetError(s);
    if (!(EngineHelpers.IsEmpty(error))) {
      throw new EngineException(error);
    }

    XMLReader reader = new XMLReader(this._ctx);
    reader.ReadData("/IntuitResponse", _ctx.GetInput("entityname"), s);

    // The reader lists the direct children of the entry, so an empty list means the id matched
    // nothing.
    if (!(reader.GetRootElements().x() >= 1)) {
      throw new EngineException("Unable to locate a match for the specified " + _ctx.GetInput("entityname") + " Id.");
    }

    // The update POST goes to the entity URL without the id.
    url = "https://quickbooks.api.intuit.com/v3/company/" + EngineHelpers.NH(_ctx.GetInput("realmid")) + "/" + (EngineHelpers.IsEmpty(_ctx.GetInput("urlentity")) ? _ctx.GetInput("entityname") : _ctx.GetInput("urlentity")).ToLower();

    var body = "<" + _ctx.GetInput("entityname") + " xmlns=\"http://schema.intuit.com/finance/v3\">\r\n" + AddUpdateProperties(reader) + "</" + _ctx.GetInput("entityname") + ">\r\n";

    _https.T("application/xml");
    _qbOAuthContext.SetContentType("application/xml");

    try {
      LogData("REQUEST: " + EngineHelpers.NM(url) + "\r\n" + "REQUEST Post Data:\r\n" + body + "\r\n");
      s = _qbOAuthContext.Request(_https, "POST", url, hs, _ctx.GetInput("qbedition"), body);
      LogData("RESPONSE: \r\n" + s + "\r\n");
    } catch (Exception e) {
      // POST failures always go through ThrowHttpStatusError, unlike the GET, which falls back to
      // the exception message.
      ThrowHttpStatusError();
    }

    error = GetError(s);
    if (!(EngineHelpers.IsEmpty(error))) {
      throw new EngineException(error);
    }

    // The reply is read with optional line-level pushing taken from the pushonaggregate and
    // linekey inputs.
    TextReader textReader = new TextReader(_ctx);
    if (!(EngineHelpers.IsEmpty(_ctx.GetInput("pushonaggregate")))) {
      textReader.SetPushOnAggregate(_ctx.GetInput("pushonaggregate"));
    }
    if (!(EngineHelpers.IsEmpty(_ctx.GetInput("linekey")))) {
      textReader.SetLineKey(_ctx.GetInput("linekey"));
    }
    textReader.ReadData("/IntuitResponse", _ctx.GetInput("entityname"), s);
  }

  public string Info() {
    TextBuffer sb = new TextBuffer();

    sb.Append("<rsb:info desc='Update an existing object in QuickBooks via Intuit Partner Platform.'>");

    sb.Append(NS);
    sb.Append(OAUTH_INPUTS);
    sb.Append(IPP_INPUTS);
    sb.Append(OTHER_COMMON_INPUTS);

    sb.Append("<input  name=urlentity         desc='An alternative entity to use in the url if the entityname does not match the entity used in the url. For example, you use Terms in the url but the response entity is SalesTerms.'");
    sb.Append("<input  name=entityname        desc='The name of the object in QuickBooks. Casing does matter.' required=true");
    sb.Append("<input  name=property#         desc='The name of the property to be added.' />");
    sb.Append("<input  name=propertyvalue#    desc='The value of the property to be added.' />");
    sb.Append("<input  name=propertytype#     desc='The type of the property to update.' values='string,date,datetime,double,integer,boolean,aggregate,guid,attr,reference' default='string'/>");
    sb.Append("<input  name=pushonaggregate        desc='The name of an aggregate element to push on. Useful for making pushes at the pushing LineItem level.'/>");

    sb.Append(JN.a);
    sb.Append(JN.o);
    sb.Append(JN.v);

    sb.Append("<output name='*' desc='*'/>");

    sb.Append("</rsb:info>");

    return sb.GetText();
  }

  internal protected override int GetJobType() {
    return 0;
  }
}

// --------------

public class XMLReader : Base, IEXMLpEvents {
  private EXMLp xml = new nsoftware.IPWorks.EXMLp();
  /// <summary>
  /// Tree of elements under the entry: direct children at the top, and deeper elements nested by
  /// AddXmlChildren.
  /// </summary>
  private ObjectList rootManyTags = new ObjectList();
  private String baseXPath = "";
  private String entry = "";
  private String column = "";
  private String xpath = "";
  private String chars = "";
  private Exception ex = null;

  public XMLReader(RSBContext ctx) {
    _ctx = ctx;
  }

  /// <summary>
  /// Same error handling as TextReader.ReadData, but it produces no rows; callers read
  /// GetRootElements afterwards.
  /// </summary>
  public void ReadData(string baseXPath, string entry, string data) {
    this.baseXPath = baseXPath;
    this.entry = entry;

    xml.x(this);
    xml.N(false);
    xml.U(false);
    xml.S(data);

    if (ex != null) {
      if (ex is RSBException) {
        throw ((RSBException)ex);
      } else {
        throw new RSBException("xml", EngineHelpers.MessageOf(ex));
      }
    }
  }

  public void FireCharacters(Byte[] text) {
    try {
      if (ex == null) {
        if (chars != null) {
          chars = chars + EngineHelpers.NE(text, "utf-8");

          // Writes the accumulated text onto the node whose path equals xpath, once at least one
          // node exists.
          if (rootManyTags.x() > 0) {
            PushValue(rootManyTags, baseXPath + "/" + entry, chars);
          }
        }
      }
    } catch (Exception e) {
      ex = e;
    }
  }

  public void FireComment(String arg0) {

  }

  public void FireEndPrefixMapping(String arg0) {

  }

  public void FireError(int arg0, String arg1) {

  }

  public void FireEvalEntity(string arg0, string[] arg1) {

  }

  public void FireIgnorableWhitespace(string arg0) {

  }

  public void FireMeta(string arg0) {

  }

  public void FirePI(string arg0) {

  }

  public void FireSpecialSection(string arg0, string arg1) {

  }

  public void FireStartPrefixMapping(string arg0, string arg1) {

  }

  public void FireStartElement(String arg0, String arg1, String attr, bool arg3) {
    xpath = xpath + "/" + GetTag(attr);
    chars = "";

    var idDomain = xml.f("idDomain");
    var tagName = xml.f("refName");

    column = attr;

    // Only elements strictly below the entry are recorded; the entry element itself and anything
    // outside it are skipped.
    if (xpath.StartsWith(baseXPath + "/" + entry + "/")) {
      var t = new Base.ix(column, "", tagName);
      t.dql = IsAggregateColumn(column);

      // H holds the path below the entry with underscores, so /IntuitResponse/Invoice/Line/Amount
      // gives Line_Amount.
      var length = (baseXPath + "/" + entry + "/").Length;
      t.H = EngineHelpers.Replace(xpath.Substring(length), "/", "_");

      if (xpath.Equals(baseXPath + "/" + entry + "/" + column)) {
        rootManyTags.Add(t);
      } else {
        AddXmlChildren(rootManyTags, baseXPath + "/" + entry, t);
      }
    }
  }

  public void FireEndElement(String arg0, String arg1, String attr, bool arg3) {
    xpath = StringPieces.Slice(xpath, 0, xpath.LastIndexOf("/"));

    if (xpath.Equals("/RestResponse/Error") && attr.Equals("ErrorDesc")) {
      this.ex = new RSBException("500", this.chars);
    }

    this.chars = "";
  }

  /// <summary>
  /// When the last "/" in xpath sits at the same position as in path/node name, t is added beside
  /// node. When xpath lies inside node's path, the search descends into node's children. In any
  /// other case t is appended here. For example, Amount under Invoice/Line descends from Invoice
  /// into Line.
  /// </summary>
  private void AddXmlChildren(ObjectList list, string path, Base.ix t) {
    if (list.x() > 0) {
      var node = (Base.ix)list.N();

      if (xpath.LastIndexOf("/") == (path + "/" + node.dqj).LastIndexOf("/")) {
        list.Add(t);
      } else if (xpath.StartsWith(path + "/" + node.dqj)) {
        AddXmlChildren(node.x, path + "/" + node.dqj, t);
      } else {
        list.Add(t);
      }
    } else {
      list.Add(t);
    }
  }

  /// <summary>
  /// Extends the path by each node's name while following N() down the levels, until it equals
  /// xpath, and then stores the text there.
  /// </summary>
  private void PushValue(ObjectList list, string path, string chars) {
    var node = (Base.ix)list.N();
    path = path + "/" + node.dqj;

    if (xpath.Equals(path)) {
      node.dqk = chars;
    } else {
      PushValue(node.x, path, chars);
    }
  }

  private string GetTag(string x) {
    string C;
    if (x.IndexOf(":") != -1) {
      C = x.Substring(x.IndexOf(":") + 1);
    } else {
      C = x;
    }
    return C;
  }

  /// <summary>
  /// Returns the field itself, so changes made by callers affect this reader's list.
  /// </summary>
  public ObjectList GetRootElements() {
    return rootManyTags;
  }
}
//-------

}
