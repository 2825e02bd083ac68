/*
 * Turns a parsed query held in a J config into attribute strings: GetAttr asks GetAttrInternal
 * first and falls back to the base class when that yields null or empty text. GetAttrInternal
 * matches the attribute name against the constants that ListAttrs also publishes and hands the
 * criteria tree from config.ot to one builder. Most builders walk that tree left then right
 * through HK nodes, test each HJ leaf's column and operator, and write into a shared StringBuilder
 * whose non-empty state stops further writes. BuildWhere, BuildOrderBy and BuildSelect instead
 * emit whole clause text, translating names through the RSBItem list in config.ou and rejecting
 * columns those items forbid.
 */
using System;
using System.Text;
using MelmeTro;

namespace rqo40A
{
	internal class CriteriaWriter:Nl
	{
		/// <summary>
		/// Attribute names this class answers for. GetAttrInternal compares the requested name to
		/// each of them with StringPieces.EqualsIgnoreCase, so callers may use any letter case;
		/// renaming one changes both the lookup and the list ListAttrs returns.
		/// </summary>
		private static string StartModifiedDateAttr = "QBStartModifiedDate";
		private static string EndModifiedDateAttr = "QBEndModifiedDate";
		private static string StartTxnDateAttr = "QBStartTxnDate";
		private static string EndTxnDateAttr = "QBEndTxnDate";
		private static string NameMatchTypeAttr = "QBNameMatchType";
		private static string NameAttr = "QBName";
		private static string EntityAttr = "QBEntity";
		private static string ItemAttr = "QBItem";
		private static string AccountAttr = "QBAccount";
		private static string ClassAttr = "QBClass";
		private static string ReferenceNumberMatchTypeAttr = "QBReferenceNumberMatchType";
		private static string ReferenceNumberAttr = "QBReferenceNumber";
		private static string TotalBalanceAttr = "QBTotalBalance";
		private static string MaxBalanceAttr = "QBMaxBalance";
		private static string MinBalanceAttr = "QBMinBalance";
		private static string AccountMatchTypeAttr = "QBAccountMatchType";
		private static string EntityMatchTypeAttr = "QBEntityMatchType";
		private static string ItemMatchTypeAttr = "QBItemMatchType";
		private static string ClassMatchTypeAttr = "QBClassMatchType";
		private static string ValidateQueryAttr = "QBValidateQuery";
		/// <summary>
		/// These three yield clause text built from config.ou field metadata, while the QB-prefixed
		/// names above yield a single value or match keyword taken from one criteria leaf.
		/// </summary>
		private static string OrderByAttr = "QBOOrderBy";
		private static string WhereAttr = "QBOWhere";
		private static string SelectAttr = "QBOSelect";

		/// <summary>
		/// Starts from the base class list and appends all 23 names in field order; no check is
		/// made for names the base list already holds.
		/// </summary>
		public override TypedList<string> ListAttrs()
		{
			TypedList<string> mylist = base.ListAttrs();
			mylist.Add(StartModifiedDateAttr);
			mylist.Add(EndModifiedDateAttr);
			mylist.Add(StartTxnDateAttr);
			mylist.Add(EndTxnDateAttr);
			mylist.Add(NameMatchTypeAttr);
			mylist.Add(NameAttr);
			mylist.Add(EntityAttr);
			mylist.Add(ItemAttr);
			mylist.Add(AccountAttr);
			mylist.Add(ClassAttr);
			mylist.Add(ReferenceNumberMatchTypeAttr);
			mylist.Add(ReferenceNumberAttr);
			mylist.Add(TotalBalanceAttr);
			mylist.Add(MaxBalanceAttr);
			mylist.Add(MinBalanceAttr);
			mylist.Add(AccountMatchTypeAttr);
			mylist.Add(EntityMatchTypeAttr);
			mylist.Add(ItemMatchTypeAttr);
			mylist.Add(ClassMatchTypeAttr);
			mylist.Add(ValidateQueryAttr);
			mylist.Add(OrderByAttr);
			mylist.Add(WhereAttr);
			mylist.Add(SelectAttr);

			return mylist;
		}

		/// <summary>
		/// An empty answer is treated like no answer: QBName on the Templates table yields an empty
		/// string, so the base class value is returned instead, and the same happens for every name
		/// GetAttrInternal does not recognise.
		/// </summary>
		public override string GetAttr(string attr, J config)
		{
			string str = this.GetAttrInternal(attr, config);
			if (str == null || str.Length <= 0)
			{
				str = base.GetAttr(attr, config);
			}
			return str;
		}

		/// <summary>
		/// Dispatches on the attribute name; every branch builds its own StringBuilder and returns
		/// its text, and a name matching no branch returns an empty string. In most branches
		/// config.ot, C() and C().afi are tested in that order before the tree is read, and a
		/// missing link leaves the result empty.
		/// </summary>
		private string GetAttrInternal(string attr, J config)
		{
			string tableName = "";
			try
			{
				// The table name is read before the attribute is known, so a failure here fails
				// every attribute; any exception is rethrown as an RSBException with code 500 and
				// the message EngineHelpers.MessageOf gives.
				tableName = config.N(true).GetAttr("tablename");
			}
			catch (Exception ex)
			{
				throw new RSBException("500", EngineHelpers.MessageOf(ex));
			}
			if (StringPieces.EqualsIgnoreCase(attr, StartModifiedDateAttr))
			{
				StringBuilder stringBuilder = new StringBuilder();
				// The comparison with Templates is exact and case-sensitive; for that table the
				// modified-date, name-match and name attributes stay empty and so come from the
				// base class.
				if (!tableName.Equals("Templates"))
				{
					if (config.ot != null && config.ot.C() != null && config.ot.C().afi != null)
					{
						AppendStartModified(config.ot.C().afi, stringBuilder, config.pc);
					}
					else if (config.ot != null && config.ot.f() != null && config.ot.f().afi != null)
					{
						// Reached only when C() or its afi is null; the tree from f() is searched
						// instead. Only the two modified-date attributes have this second source.
						AppendStartModified(config.ot.f().afi, stringBuilder, config.pc);
					}
				}
				return stringBuilder.ToString();
			}
			if (StringPieces.EqualsIgnoreCase(attr, EndModifiedDateAttr))
			{
				StringBuilder stringBuilder = new StringBuilder();
				if (!tableName.Equals("Templates"))
				{
					if (config.ot != null && config.ot.C() != null && config.ot.C().afi != null)
					{
						AppendEndModified(config.ot.C().afi, stringBuilder, config.pc);
					}
					else if (config.ot != null && config.ot.f() != null && config.ot.f().afi != null)
					{
						AppendEndModified(config.ot.f().afi, stringBuilder, config.pc);
					}
				}
				return stringBuilder.ToString();
			}
			// Unlike the modified-date branches, this and the following criteria branches read
			// only C().afi, with no f() fallback; among them only the two name branches skip the
			// Templates table.
			if (StringPieces.EqualsIgnoreCase(attr, StartTxnDateAttr))
			{
				StringBuilder stringBuilder = new StringBuilder();
				if (config.ot != null && config.ot.C() != null && config.ot.C().afi != null)
				{
					AppendStartTxnDate(config.ot.C().afi, stringBuilder, config.pc);
				}
				return stringBuilder.ToString();
			}
			if (StringPieces.EqualsIgnoreCase(attr, EndTxnDateAttr))
			{
				StringBuilder stringBuilder = new StringBuilder();
				if (config.ot != null && config.ot.C() != null && config.ot.C().afi != null)
				{
					AppendEndTxnDate(config.ot.C().afi, stringBuilder, config.pc);
				}
				return stringBuilder.ToString();
			}
			if (StringPieces.EqualsIgnoreCase(attr, NameMatchTypeAttr))
			{
				StringBuilder stringBuilder = new StringBuilder();
				if (!tableName.Equals("Templates"))
				{
					if (config.ot != null && config.ot.C() != null && config.ot.C().afi != null)
					{
						AppendNameMatchType(config.ot.C().afi, stringBuilder, config.pc);
					}
				}
				return stringBuilder.ToString();
			}
			if (StringPieces.EqualsIgnoreCase(attr, ReferenceNumberMatchTypeAttr))
			{
				StringBuilder stringBuilder = new StringBuilder();
				if (config.ot != null && config.ot.C() != null && config.ot.C().afi != null)
				{
					AppendReferenceNumberMatchType(config.ot.C().afi, stringBuilder, config.pc);
				}
				return stringBuilder.ToString();
			}
			if (StringPieces.EqualsIgnoreCase(attr, TotalBalanceAttr))
			{
				StringBuilder stringBuilder = new StringBuilder();
				if (config.ot != null && config.ot.C() != null && config.ot.C().afi != null)
				{
					AppendTotalBalance(config.ot.C().afi, stringBuilder, config.pc);
				}
				return stringBuilder.ToString();
			}
			if (StringPieces.EqualsIgnoreCase(attr, MaxBalanceAttr))
			{
				StringBuilder stringBuilder = new StringBuilder();
				if (config.ot != null && config.ot.C() != null && config.ot.C().afi != null)
				{
					AppendMaxBalance(config.ot.C().afi, stringBuilder, config.pc);
				}
				return stringBuilder.ToString();
			}
			if (StringPieces.EqualsIgnoreCase(attr, MinBalanceAttr))
			{
				StringBuilder stringBuilder = new StringBuilder();
				if (config.ot != null && config.ot.C() != null && config.ot.C().afi != null)
				{
					AppendMinBalance(config.ot.C().afi, stringBuilder, config.pc);
				}
				return stringBuilder.ToString();
			}
			if (StringPieces.EqualsIgnoreCase(attr, NameAttr))
			{
				StringBuilder stringBuilder = new StringBuilder();
				if (!tableName.Equals("Templates"))
				{
					if (config.ot != null && config.ot.C() != null && config.ot.C().afi != null)
					{
						AppendName(config.ot.C().afi, stringBuilder, config.pc);
					}
				}
				return stringBuilder.ToString();
			}
			if (StringPieces.EqualsIgnoreCase(attr, EntityAttr))
			{
				StringBuilder stringBuilder = new StringBuilder();
				if (config.ot != null && config.ot.C() != null && config.ot.C().afi != null)
				{
					AppendEntity(config.ot.C().afi, stringBuilder, config.pc);
				}
				return stringBuilder.ToString();
			}
			if (StringPieces.EqualsIgnoreCase(attr, ItemAttr))
			{
				StringBuilder stringBuilder = new StringBuilder();
				if (config.ot != null && config.ot.C() != null && config.ot.C().afi != null)
				{
					AppendItem(config.ot.C().afi, stringBuilder, config.pc);
				}
				return stringBuilder.ToString();
			}
			if (StringPieces.EqualsIgnoreCase(attr, AccountAttr))
			{
				StringBuilder stringBuilder = new StringBuilder();
				if (config.ot != null && config.ot.C() != null && config.ot.C().afi != null)
				{
					AppendAccount(config.ot.C().afi, stringBuilder, config.pc);
				}
				return stringBuilder.ToString();
			}
			if (StringPieces.EqualsIgnoreCase(attr, ClassAttr))
			{
				StringBuilder stringBuilder = new StringBuilder();
				if (config.ot != null && config.ot.C() != null && config.ot.C().afi != null)
				{
					AppendClass(config.ot.C().afi, stringBuilder, config.pc);
				}
				return stringBuilder.ToString();
			}
			if (StringPieces.EqualsIgnoreCase(attr, ReferenceNumberAttr))
			{
				StringBuilder stringBuilder = new StringBuilder();
				if (config.ot != null && config.ot.C() != null && config.ot.C().afi != null)
				{
					AppendReferenceNumber(config.ot.C().afi, stringBuilder, config.pc);
				}
				return stringBuilder.ToString();
			}
			if (StringPieces.EqualsIgnoreCase(attr, AccountMatchTypeAttr))
			{
				StringBuilder stringBuilder = new StringBuilder();
				if (config.ot != null && config.ot.C() != null && config.ot.C().afi != null)
				{
					AppendAccountMatchType(config.ot.C().afi, stringBuilder, config.pc);
				}
				return stringBuilder.ToString();
			}
			if (StringPieces.EqualsIgnoreCase(attr, EntityMatchTypeAttr))
			{
				StringBuilder stringBuilder = new StringBuilder();
				if (config.ot != null && config.ot.C() != null && config.ot.C().afi != null)
				{
					AppendEntityMatchType(config.ot.C().afi, stringBuilder, config.pc);
				}
				return stringBuilder.ToString();
			}
			if (StringPieces.EqualsIgnoreCase(attr, ItemMatchTypeAttr))
			{
				StringBuilder stringBuilder = new StringBuilder();
				if (config.ot != null && config.ot.C() != null && config.ot.C().afi != null)
				{
					AppendItemMatchType(config.ot.C().afi, stringBuilder, config.pc);
				}
				return stringBuilder.ToString();
			}
			if (StringPieces.EqualsIgnoreCase(attr, ClassMatchTypeAttr))
			{
				StringBuilder stringBuilder = new StringBuilder();
				if (config.ot != null && config.ot.C() != null && config.ot.C().afi != null)
				{
					AppendClassMatchType(config.ot.C().afi, stringBuilder, config.pc);
				}
				return stringBuilder.ToString();
			}
			// Runs only for its exception: ValidateCriteria throws on the first unaccepted column,
			// and the empty return sends GetAttr on to the base class value.
			if (StringPieces.EqualsIgnoreCase(attr, ValidateQueryAttr))
			{
				if (config.ot != null && config.ot.C() != null && config.ot.C().afi != null)
				{
					ValidateCriteria(config.ot.C().afi, config.pc);
				}
				return string.Empty;
			}
			if (StringPieces.EqualsIgnoreCase(attr, OrderByAttr))
			{
				// Passed to the clause builders, where a code equal to us in any letter case makes
				// them refuse fields whose other:countrycode lacks us; an empty setting counts as
				// US.
				string countrycode = config.pd.T("countrycode");
				if (EngineHelpers.IsEmpty(countrycode))
				{
					countrycode = "US";
				}
				StringBuilder stringBuilder = new StringBuilder();
				if (config.ot.ahi.afk != null)
				{
					// The sort list comes from ot.ahi.afk rather than the criteria tree; with no
					// list the result is empty and GetAttr falls back to the base class.
					BuildOrderBy(stringBuilder, config.ot.ahi.afk, config.ou, countrycode);
				}
				return stringBuilder.ToString();
			}
			if (StringPieces.EqualsIgnoreCase(attr, WhereAttr))
			{
				string countrycode = config.pd.T("countrycode");
				if (EngineHelpers.IsEmpty(countrycode))
				{
					countrycode = "US";
				}
				TypedList<RSBItem> dbFields = config.ou;
				StringBuilder stringBuilder = new StringBuilder();
				if (config.ot.C().afi != null)
				{
					// ot.C().aff supplies the entries BuildWhere uses to rename a column before it
					// is looked up in config.ou.
					BuildWhere(config.ot.C().afi, stringBuilder, config.pc, dbFields, config.ot.C().aff, countrycode);
				}
				return stringBuilder.ToString();
			}
			if (StringPieces.EqualsIgnoreCase(attr, SelectAttr))
			{
				string countrycode = config.pd.T("countrycode");
				if (EngineHelpers.IsEmpty(countrycode))
				{
					countrycode = "US";
				}
				TypedList<RSBItem> dbFields = config.ou;
				StringBuilder stringBuilder = new StringBuilder();
				// The column list is the base class's SelectColumns value; when it is empty
				// nothing is built and the base answer for QBOSelect is used. Otherwise
				// EngineHelpers.NN with a comma produces the names BuildSelect receives.
				string selectColumns = base.GetAttr("SelectColumns", config);
				if (selectColumns.Length > 0)
				{
					string[] columns = EngineHelpers.NN(selectColumns, ",");
					BuildSelect(stringBuilder, columns, dbFields, countrycode);
				}
				return stringBuilder.ToString();
			}
			return string.Empty;
		}

		/// <summary>
		/// Writes the value of the first leaf, in left-to-right order, that tests timemodified with
		/// &gt; or &gt;=, so a tree holding TimeModified &gt; a and later TimeModified &gt;= b
		/// gives a. Leaves on other columns or operators write nothing and let the walk continue.
		/// </summary>
		private static void AppendStartModified(Hw criteria, StringBuilder result, TypedList<UC> parameters)
		{
			// Once any value is written the rest of the tree is skipped; this guard is what makes
			// the first match win.
			if (result.Length != 0)
			{
				return;
			}
			if (criteria is HK)
			{
				HK hK = (HK)criteria;
				AppendStartModified(hK.agn, result, parameters);
				AppendStartModified(hK.N, result, parameters);
				return;
			}
			// Any node that is not HK is cast to HJ, so another node type throws
			// InvalidCastException here.
			HJ hJ = (HJ)criteria;
			if (Bw.a(hJ.ags.aho, "timemodified"))
			{
				if (hJ.agt.Equals(">") || hJ.agt.Equals(">="))
				{
					// Starts from the literal in agu. When agu.N() is true and parameters are
					// given, rqo40A.f.U looks up agu.aho in the list, and a hit with a non-null
					// abi replaces the value by a new MT holding abi's text as kind Mi.U; a miss
					// keeps the literal. The builders below repeat this substitution.
					MT value = hJ.agu;
					if (hJ.agu.N() && parameters != null)
					{
						UC uC = rqo40A.f.U(parameters, hJ.agu.aho);
						if (uC != null && uC.abi != null)
						{
							Mi kind = Mi.U;
							value = new MT(string.Concat(uC.abi), kind);
						}
					}
					result.Append(value.aho);
				}
			}
		}

		/// <summary>
		/// Counterpart of AppendStartModified for the upper-bound operators &lt; and &lt;= on
		/// timemodified.
		/// </summary>
		private static void AppendEndModified(Hw criteria, StringBuilder result, TypedList<UC> parameters)
		{
			if (criteria is HK)
			{
				if (result.Length == 0)
				{
					HK hK = (HK)criteria;
					AppendEndModified(hK.agn, result, parameters);
					AppendEndModified(hK.N, result, parameters);
				}
				return;
			}
			HJ hJ = (HJ)criteria;
			if (Bw.a(hJ.ags.aho, "timemodified"))
			{
				if (hJ.agt.Equals("<") || hJ.agt.Equals("<="))
				{
					MT value = hJ.agu;
					if (hJ.agu.N() && parameters != null)
					{
						UC uC = rqo40A.f.U(parameters, hJ.agu.aho);
						if (uC != null && uC.abi != null)
						{
							Mi kind = Mi.U;
							value = new MT(string.Concat(uC.abi), kind);
						}
					}
					result.Append(value.aho);
				}
			}
		}

		/// <summary>
		/// Lower bound of the transaction date: the first leaf on date or txndate with &gt; or
		/// &gt;= supplies its value, so both column names feed the same attribute.
		/// </summary>
		private static void AppendStartTxnDate(Hw criteria, StringBuilder result, TypedList<UC> parameters)
		{
			if (result.Length != 0)
			{
				return;
			}
			if (criteria is HK)
			{
				HK hK = (HK)criteria;
				AppendStartTxnDate(hK.agn, result, parameters);
				AppendStartTxnDate(hK.N, result, parameters);
				return;
			}
			HJ hJ = (HJ)criteria;
			if (Bw.a(hJ.ags.aho, "date") || Bw.a(hJ.ags.aho, "txndate"))
			{
				if (hJ.agt.Equals(">") || hJ.agt.Equals(">="))
				{
					MT value = hJ.agu;
					if (hJ.agu.N() && parameters != null)
					{
						UC uC = rqo40A.f.U(parameters, hJ.agu.aho);
						if (uC != null && uC.abi != null)
						{
							Mi kind = Mi.U;
							value = new MT(string.Concat(uC.abi), kind);
						}
					}
					result.Append(value.aho);
				}
			}
		}

		/// <summary>
		/// Upper-bound counterpart of AppendStartTxnDate, taking the first date or txndate leaf
		/// with &lt; or &lt;=.
		/// </summary>
		private static void AppendEndTxnDate(Hw criteria, StringBuilder result, TypedList<UC> parameters)
		{
			if (result.Length != 0)
			{
				return;
			}
			if (criteria is HK)
			{
				HK hK = (HK)criteria;
				AppendEndTxnDate(hK.agn, result, parameters);
				AppendEndTxnDate(hK.N, result, parameters);
				return;
			}
			HJ hJ = (HJ)criteria;
			if (Bw.a(hJ.ags.aho, "date") || Bw.a(hJ.ags.aho, "txndate"))
			{
				if (hJ.agt.Equals("<") || hJ.agt.Equals("<="))
				{
					MT value = hJ.agu;
					if (hJ.agu.N() && parameters != null)
					{
						UC uC = rqo40A.f.U(parameters, hJ.agu.aho);
						if (uC != null && uC.abi != null)
						{
							Mi kind = Mi.U;
							value = new MT(string.Concat(uC.abi), kind);
						}
					}
					result.Append(value.aho);
				}
			}
		}

		/// <summary>
		/// Chooses a match keyword from the first leaf on name, fullname or parentname. parentname
		/// always gives STARTSWITH and = gives EXACT; for LIKE the % positions decide, so %abc%
		/// gives CONTAINS, %abc ENDSWITH, abc% STARTSWITH and plain abc EXACT.
		/// </summary>
		private static void AppendNameMatchType(Hw criteria, StringBuilder result, TypedList<UC> parameters)
		{
			if (result.Length != 0)
			{
				return;
			}
			if (criteria is HK)
			{
				HK hK = (HK)criteria;
				AppendNameMatchType(hK.agn, result, parameters);
				AppendNameMatchType(hK.N, result, parameters);
				return;
			}
			HJ hJ = (HJ)criteria;
			if (Bw.a(hJ.ags.aho, "name") || Bw.a(hJ.ags.aho, "fullname") || Bw.a(hJ.ags.aho, "parentname"))
			{
				if (hJ.agt.Equals("=") || Bw.a(hJ.agt, "LIKE"))
				{
					MT value = hJ.agu;
					if (hJ.agu.N() && parameters != null)
					{
						UC uC = rqo40A.f.U(parameters, hJ.agu.aho);
						if (uC != null && uC.abi != null)
						{
							Mi kind = Mi.U;
							value = new MT(string.Concat(uC.abi), kind);
						}
					}
					string text = value.aho;
					if (Bw.a(hJ.ags.aho, "parentname"))
					{
						result.Append("STARTSWITH");
						return;
					}
					if (hJ.agt.Equals("="))
					{
						result.Append("EXACT");
						return;
					}
					// Both ends are tested before either alone; otherwise %abc% would be taken as
					// ENDSWITH.
					if (text.StartsWith("%") && text.EndsWith("%"))
					{
						result.Append("CONTAINS");
						return;
					}
					if (text.StartsWith("%"))
					{
						result.Append("ENDSWITH");
						return;
					}
					if (text.EndsWith("%"))
					{
						result.Append("STARTSWITH");
						return;
					}
					result.Append("EXACT");
					return;
				}
				else
				{
					// Any other operator on these three columns, such as <, stops the query with a
					// QBQueryValidation error instead of letting the walk move on to other leaves.
					throw new RSBException("QBQueryValidation", hJ.agt + " is not supported for the Name column. Only = and LIKE may be used.");
				}
			}
		}

		/// <summary>
		/// Same keyword rules as AppendNameMatchType for referencenumber or refnumber, without the
		/// parentname case; other operators on these columns throw QBQueryValidation.
		/// </summary>
		private static void AppendReferenceNumberMatchType(Hw criteria, StringBuilder result, TypedList<UC> parameters)
		{
			if (result.Length != 0)
			{
				return;
			}
			if (criteria is HK)
			{
				HK hK = (HK)criteria;
				AppendReferenceNumberMatchType(hK.agn, result, parameters);
				AppendReferenceNumberMatchType(hK.N, result, parameters);
				return;
			}
			HJ hJ = (HJ)criteria;
			if (Bw.a(hJ.ags.aho, "referencenumber") || Bw.a(hJ.ags.aho, "refnumber"))
			{
				if (hJ.agt.Equals("=") || Bw.a(hJ.agt, "LIKE"))
				{
					MT value = hJ.agu;
					if (hJ.agu.N() && parameters != null)
					{
						UC uC = rqo40A.f.U(parameters, hJ.agu.aho);
						if (uC != null && uC.abi != null)
						{
							Mi kind = Mi.U;
							value = new MT(string.Concat(uC.abi), kind);
						}
					}
					string text = value.aho;
					if (hJ.agt.Equals("="))
					{
						result.Append("EXACT");
						return;
					}
					if (text.StartsWith("%") && text.EndsWith("%"))
					{
						result.Append("CONTAINS");
						return;
					}
					if (text.StartsWith("%"))
					{
						result.Append("ENDSWITH");
						return;
					}
					if (text.EndsWith("%"))
					{
						result.Append("STARTSWITH");
						return;
					}
					result.Append("EXACT");
					return;
				}
				else
				{
					throw new RSBException("QBQueryValidation", hJ.agt + " is not supported for the ReferenceNumber column. Only = and LIKE may be used.");
				}
			}
		}

		/// <summary>
		/// Writes the value of the first balance leaf using =; balance with other operators is left
		/// to AppendMinBalance and AppendMaxBalance.
		/// </summary>
		private static void AppendTotalBalance(Hw criteria, StringBuilder result, TypedList<UC> parameters)
		{
			if (result.Length != 0)
			{
				return;
			}
			if (criteria is HK)
			{
				HK hK = (HK)criteria;
				AppendTotalBalance(hK.agn, result, parameters);
				AppendTotalBalance(hK.N, result, parameters);
				return;
			}
			HJ hJ = (HJ)criteria;
			if (Bw.a(hJ.ags.aho, "balance"))
			{
				if (hJ.agt.Equals("="))
				{
					MT value = hJ.agu;
					if (hJ.agu.N() && parameters != null)
					{
						UC uC = rqo40A.f.U(parameters, hJ.agu.aho);
						if (uC != null && uC.abi != null)
						{
							Mi kind = Mi.U;
							value = new MT(string.Concat(uC.abi), kind);
						}
					}
					result.Append(value.aho);
				}
			}
		}

		/// <summary>
		/// Takes the first balance leaf with &gt; or &gt;=, so balance &gt;= 10 AND balance &lt;=
		/// 50 gives 10 here and 50 from AppendMaxBalance.
		/// </summary>
		private static void AppendMinBalance(Hw criteria, StringBuilder result, TypedList<UC> parameters)
		{
			if (result.Length != 0)
			{
				return;
			}
			if (criteria is HK)
			{
				HK hK = (HK)criteria;
				AppendMinBalance(hK.agn, result, parameters);
				AppendMinBalance(hK.N, result, parameters);
				return;
			}
			HJ hJ = (HJ)criteria;
			if (Bw.a(hJ.ags.aho, "balance"))
			{
				if (hJ.agt.Equals(">") || hJ.agt.Equals(">="))
				{
					MT value = hJ.agu;
					if (hJ.agu.N() && parameters != null)
					{
						UC uC = rqo40A.f.U(parameters, hJ.agu.aho);
						if (uC != null && uC.abi != null)
						{
							Mi kind = Mi.U;
							value = new MT(string.Concat(uC.abi), kind);
						}
					}
					result.Append(value.aho);
				}
			}
		}

		/// <summary>
		/// Upper-bound counterpart of AppendMinBalance for &lt; and &lt;=.
		/// </summary>
		private static void AppendMaxBalance(Hw criteria, StringBuilder result, TypedList<UC> parameters)
		{
			if (result.Length != 0)
			{
				return;
			}
			if (criteria is HK)
			{
				HK hK = (HK)criteria;
				AppendMaxBalance(hK.agn, result, parameters);
				AppendMaxBalance(hK.N, result, parameters);
				return;
			}
			HJ hJ = (HJ)criteria;
			if (Bw.a(hJ.ags.aho, "balance"))
			{
				if (hJ.agt.Equals("<") || hJ.agt.Equals("<="))
				{
					MT value = hJ.agu;
					if (hJ.agu.N() && parameters != null)
					{
						UC uC = rqo40A.f.U(parameters, hJ.agu.aho);
						if (uC != null && uC.abi != null)
						{
							Mi kind = Mi.U;
							value = new MT(string.Concat(uC.abi), kind);
						}
					}
					result.Append(value.aho);
				}
			}
		}

		/// <summary>
		/// Writes the bare search text of the first name, fullname or parentname leaf using = or
		/// LIKE; unlike AppendNameMatchType, other operators are passed over without error.
		/// </summary>
		private static void AppendName(Hw criteria, StringBuilder result, TypedList<UC> parameters)
		{
			if (result.Length != 0)
			{
				return;
			}
			if (criteria is HK)
			{
				HK hK = (HK)criteria;
				AppendName(hK.agn, result, parameters);
				AppendName(hK.N, result, parameters);
				return;
			}
			HJ hJ = (HJ)criteria;
			if (Bw.a(hJ.ags.aho, "name") || Bw.a(hJ.ags.aho, "fullname") || Bw.a(hJ.ags.aho, "parentname"))
			{
				if (hJ.agt.Equals("=") || Bw.a(hJ.agt, "LIKE"))
				{
					MT value = hJ.agu;
					if (hJ.agu.N() && parameters != null)
					{
						UC uC = rqo40A.f.U(parameters, hJ.agu.aho);
						if (uC != null && uC.abi != null)
						{
							Mi kind = Mi.U;
							value = new MT(string.Concat(uC.abi), kind);
						}
					}
					string text = value.aho;
					// One trailing and then one leading % are removed, so %abc% becomes abc; the
					// match mode itself is reported separately through QBNameMatchType.
					if (text.EndsWith("%"))
					{
						text = StringPieces.Slice(text, 0, text.Length - 1);
					}
					if (text.StartsWith("%"))
					{
						text = StringPieces.Slice(text, 1, text.Length);
					}
					// A parentname value gets a trailing colon if it lacks one, so abc is written
					// as abc:.
					if (Bw.a(hJ.ags.aho, "parentname") && !text.EndsWith(":"))
					{
						text += ":";
					}
					result.Append(text);
				}
			}
		}

		/// <summary>
		/// Same text rules as AppendName for referencenumber or refnumber leaves, without the colon
		/// step.
		/// </summary>
		private static void AppendReferenceNumber(Hw criteria, StringBuilder result, TypedList<UC> parameters)
		{
			if (result.Length != 0)
			{
				return;
			}
			if (criteria is HK)
			{
				HK hK = (HK)criteria;
				AppendReferenceNumber(hK.agn, result, parameters);
				AppendReferenceNumber(hK.N, result, parameters);
				return;
			}
			HJ hJ = (HJ)criteria;
			if (Bw.a(hJ.ags.aho, "referencenumber") || Bw.a(hJ.ags.aho, "refnumber"))
			{
				if (hJ.agt.Equals("=") || Bw.a(hJ.agt, "LIKE"))
				{
					MT value = hJ.agu;
					if (hJ.agu.N() && parameters != null)
					{
						UC uC = rqo40A.f.U(parameters, hJ.agu.aho);
						if (uC != null && uC.abi != null)
						{
							Mi kind = Mi.U;
							value = new MT(string.Concat(uC.abi), kind);
						}
					}
					string text = value.aho;
					if (text.EndsWith("%"))
					{
						text = StringPieces.Slice(text, 0, text.Length - 1);
					}
					if (text.StartsWith("%"))
					{
						text = StringPieces.Slice(text, 1, text.Length);
					}
					result.Append(text);
				}
			}
		}

		/// <summary>
		/// Writes the stripped value of the first entity or entityid leaf using = or LIKE; the %
		/// stripping works as in AppendName.
		/// </summary>
		private static void AppendEntity(Hw criteria, StringBuilder result, TypedList<UC> parameters)
		{
			if (result.Length != 0)
			{
				return;
			}
			if (criteria is HK)
			{
				HK hK = (HK)criteria;
				AppendEntity(hK.agn, result, parameters);
				AppendEntity(hK.N, result, parameters);
				return;
			}
			HJ hJ = (HJ)criteria;
			if (Bw.a(hJ.ags.aho, "entity") || Bw.a(hJ.ags.aho, "entityid"))
			{
				if (hJ.agt.Equals("=") || Bw.a(hJ.agt, "LIKE"))
				{
					MT value = hJ.agu;
					if (hJ.agu.N() && parameters != null)
					{
						UC uC = rqo40A.f.U(parameters, hJ.agu.aho);
						if (uC != null && uC.abi != null)
						{
							Mi kind = Mi.U;
							value = new MT(string.Concat(uC.abi), kind);
						}
					}
					string text = value.aho;
					if (text.EndsWith("%"))
					{
						text = StringPieces.Slice(text, 0, text.Length - 1);
					}
					if (text.StartsWith("%"))
					{
						text = StringPieces.Slice(text, 1, text.Length);
					}
					if (Bw.a(hJ.ags.aho, "parentname") && !text.EndsWith(":"))
					{
						text += ":";
					}
					result.Append(text);
				}
			}
		}

		/// <summary>
		/// Item counterpart of AppendEntity, matching itemname or itemid leaves.
		/// </summary>
		private static void AppendItem(Hw criteria, StringBuilder result, TypedList<UC> parameters)
		{
			if (result.Length != 0)
			{
				return;
			}
			if (criteria is HK)
			{
				HK hK = (HK)criteria;
				AppendItem(hK.agn, result, parameters);
				AppendItem(hK.N, result, parameters);
				return;
			}
			HJ hJ = (HJ)criteria;
			if (Bw.a(hJ.ags.aho, "itemname") || Bw.a(hJ.ags.aho, "itemid"))
			{
				if (hJ.agt.Equals("=") || Bw.a(hJ.agt, "LIKE"))
				{
					MT value = hJ.agu;
					if (hJ.agu.N() && parameters != null)
					{
						UC uC = rqo40A.f.U(parameters, hJ.agu.aho);
						if (uC != null && uC.abi != null)
						{
							Mi kind = Mi.U;
							value = new MT(string.Concat(uC.abi), kind);
						}
					}
					string text = value.aho;
					if (text.EndsWith("%"))
					{
						text = StringPieces.Slice(text, 0, text.Length - 1);
					}
					if (text.StartsWith("%"))
					{
						text = StringPieces.Slice(text, 1, text.Length);
					}
					if (Bw.a(hJ.ags.aho, "parentname") && !text.EndsWith(":"))
					{
						text += ":";
					}
					result.Append(text);
				}
			}
		}

		/// <summary>
		/// Account counterpart of AppendEntity for accountname or accountid leaves.
		/// </summary>
		private static void AppendAccount(Hw criteria, StringBuilder result, TypedList<UC> parameters)
		{
			if (result.Length != 0)
			{
				return;
			}
			if (criteria is HK)
			{
				HK hK = (HK)criteria;
				AppendAccount(hK.agn, result, parameters);
				AppendAccount(hK.N, result, parameters);
				return;
			}
			HJ hJ = (HJ)criteria;
			if (Bw.a(hJ.ags.aho, "accountname") || Bw.a(hJ.ags.aho, "accountid"))
			{
				if (hJ.agt.Equals("=") || Bw.a(hJ.agt, "LIKE"))
				{
					MT value = hJ.agu;
					if (hJ.agu.N() && parameters != null)
					{
						UC uC = rqo40A.f.U(parameters, hJ.agu.aho);
						if (uC != null && uC.abi != null)
						{
							Mi kind = Mi.U;
							value = new MT(string.Concat(uC.abi), kind);
						}
					}
					string text = value.aho;
					if (text.EndsWith("%"))
					{
						text = StringPieces.Slice(text, 0, text.Length - 1);
					}
					if (text.StartsWith("%"))
					{
						text = StringPieces.Slice(text, 1, text.Length);
					}
					if (Bw.a(hJ.ags.aho, "parentname") && !text.EndsWith(":"))
					{
						text += ":";
					}
					result.Append(text);
				}
			}
		}

		/// <summary>
		/// Class counterpart of AppendEntity for classname or classid leaves.
		/// </summary>
		private static void AppendClass(Hw criteria, StringBuilder result, TypedList<UC> parameters)
		{
			if (result.Length != 0)
			{
				return;
			}
			if (criteria is HK)
			{
				HK hK = (HK)criteria;
				AppendClass(hK.agn, result, parameters);
				AppendClass(hK.N, result, parameters);
				return;
			}
			HJ hJ = (HJ)criteria;
			if (Bw.a(hJ.ags.aho, "classname") || Bw.a(hJ.ags.aho, "classid"))
			{
				if (hJ.agt.Equals("=") || Bw.a(hJ.agt, "LIKE"))
				{
					MT value = hJ.agu;
					if (hJ.agu.N() && parameters != null)
					{
						UC uC = rqo40A.f.U(parameters, hJ.agu.aho);
						if (uC != null && uC.abi != null)
						{
							Mi kind = Mi.U;
							value = new MT(string.Concat(uC.abi), kind);
						}
					}
					string text = value.aho;
					if (text.EndsWith("%"))
					{
						text = StringPieces.Slice(text, 0, text.Length - 1);
					}
					if (text.StartsWith("%"))
					{
						text = StringPieces.Slice(text, 1, text.Length);
					}
					if (Bw.a(hJ.ags.aho, "parentname") && !text.EndsWith(":"))
					{
						text += ":";
					}
					result.Append(text);
				}
			}
		}

		/// <summary>
		/// Reports how the first entity leaf matches: entity with = gives Name, entity with LIKE
		/// gives NameWithChildren, entityid with = gives ID and entityid with LIKE gives
		/// IDWithChildren. Leaves with other columns or operators write nothing and the walk goes
		/// on.
		/// </summary>
		private static void AppendEntityMatchType(Hw criteria, StringBuilder result, TypedList<UC> parameters)
		{
			if (result.Length != 0)
			{
				return;
			}
			if (criteria is HK)
			{
				HK hK = (HK)criteria;
				AppendEntityMatchType(hK.agn, result, parameters);
				AppendEntityMatchType(hK.N, result, parameters);
				return;
			}
			HJ hJ = (HJ)criteria;
			if (Bw.a(hJ.ags.aho, "entity") && hJ.agt.Equals("="))
			{
				result.Append("Name");
				return;
			}
			if (Bw.a(hJ.ags.aho, "entity") && Bw.a(hJ.agt, "LIKE"))
			{
				result.Append("NameWithChildren");
				return;
			}
			if (Bw.a(hJ.ags.aho, "entityid") && hJ.agt.Equals("="))
			{
				result.Append("ID");
				return;
			}
			if (Bw.a(hJ.ags.aho, "entityid") && Bw.a(hJ.agt, "LIKE"))
			{
				result.Append("IDWithChildren");
				return;
			}
		}

		/// <summary>
		/// Same mapping as AppendEntityMatchType for accountname and accountid leaves.
		/// </summary>
		private static void AppendAccountMatchType(Hw criteria, StringBuilder result, TypedList<UC> parameters)
		{
			if (result.Length != 0)
			{
				return;
			}
			if (criteria is HK)
			{
				HK hK = (HK)criteria;
				AppendAccountMatchType(hK.agn, result, parameters);
				AppendAccountMatchType(hK.N, result, parameters);
				return;
			}
			HJ hJ = (HJ)criteria;
			if (Bw.a(hJ.ags.aho, "accountname") && hJ.agt.Equals("="))
			{
				result.Append("Name");
				return;
			}
			if (Bw.a(hJ.ags.aho, "accountname") && Bw.a(hJ.agt, "LIKE"))
			{
				result.Append("NameWithChildren");
				return;
			}
			if (Bw.a(hJ.ags.aho, "accountid") && hJ.agt.Equals("="))
			{
				result.Append("ID");
				return;
			}
			if (Bw.a(hJ.ags.aho, "accountid") && Bw.a(hJ.agt, "LIKE"))
			{
				result.Append("IDWithChildren");
				return;
			}
		}

		/// <summary>
		/// Same mapping as AppendEntityMatchType for itemname and itemid leaves.
		/// </summary>
		private static void AppendItemMatchType(Hw criteria, StringBuilder result, TypedList<UC> parameters)
		{
			if (result.Length != 0)
			{
				return;
			}
			if (criteria is HK)
			{
				HK hK = (HK)criteria;
				AppendItemMatchType(hK.agn, result, parameters);
				AppendItemMatchType(hK.N, result, parameters);
				return;
			}
			HJ hJ = (HJ)criteria;
			if (Bw.a(hJ.ags.aho, "itemname") && hJ.agt.Equals("="))
			{
				result.Append("Name");
				return;
			}
			if (Bw.a(hJ.ags.aho, "itemname") && Bw.a(hJ.agt, "LIKE"))
			{
				result.Append("NameWithChildren");
				return;
			}
			if (Bw.a(hJ.ags.aho, "itemid") && hJ.agt.Equals("="))
			{
				result.Append("ID");
				return;
			}
			if (Bw.a(hJ.ags.aho, "itemid") && Bw.a(hJ.agt, "LIKE"))
			{
				result.Append("IDWithChildren");
				return;
			}
		}

		/// <summary>
		/// Same mapping as AppendEntityMatchType for classname and classid leaves.
		/// </summary>
		private static void AppendClassMatchType(Hw criteria, StringBuilder result, TypedList<UC> parameters)
		{
			if (result.Length != 0)
			{
				return;
			}
			if (criteria is HK)
			{
				HK hK = (HK)criteria;
				AppendClassMatchType(hK.agn, result, parameters);
				AppendClassMatchType(hK.N, result, parameters);
				return;
			}
			HJ hJ = (HJ)criteria;
			if (Bw.a(hJ.ags.aho, "classname") && hJ.agt.Equals("="))
			{
				result.Append("Name");
				return;
			}
			if (Bw.a(hJ.ags.aho, "classname") && Bw.a(hJ.agt, "LIKE"))
			{
				result.Append("NameWithChildren");
				return;
			}
			if (Bw.a(hJ.ags.aho, "classid") && hJ.agt.Equals("="))
			{
				result.Append("ID");
				return;
			}
			if (Bw.a(hJ.ags.aho, "classid") && Bw.a(hJ.agt, "LIKE"))
			{
				result.Append("IDWithChildren");
				return;
			}
		}

		/// <summary>
		/// Visits every leaf, left before right, with no shared buffer and no early stop, and
		/// throws on the first column outside the accepted set; a tree whose columns are all
		/// accepted returns normally.
		/// </summary>
		private static void ValidateCriteria(Hw criteria, TypedList<UC> parameters)
		{
			if (criteria is HK)
			{
				HK hK = (HK)criteria;
				ValidateCriteria(hK.agn, parameters);
				ValidateCriteria(hK.N, parameters);
				return;
			}
			HJ hJ = (HJ)criteria;
			string column = hJ.ags.aho;
			// The accepted set is split over two conditions, and a column listed in either passes,
			// so a new criteria column needs adding to only one of them.
			if (!Bw.a(column, "account") && !Bw.a(column, "accountid") && !Bw.a(column, "accountname") && !Bw.a(column, "accountspayable") && !Bw.a(column, "accountspayableid") && !Bw.a(column, "accountsreceivable") && !Bw.a(column, "accountsreceivableid") && !Bw.a(column, "activestatus") && !Bw.a(column, "balance"))
			{
				if (!Bw.a(column, "billid") && !Bw.a(column, "billpaymentid") && !Bw.a(column, "buildassemblyid") && !Bw.a(column, "ccchargeid") && !Bw.a(column, "cccreditid") && !Bw.a(column, "checkid") && !Bw.a(column, "class") && !Bw.a(column, "classid") && !Bw.a(column, "classname") && !Bw.a(column, "creditmemoid") && !Bw.a(column, "customerid") && !Bw.a(column, "customername") && !Bw.a(column, "date") && !Bw.a(column, "depositid") && !Bw.a(column, "deposittoaccount") && !Bw.a(column, "deposittoaccountid") && !Bw.a(column, "deposittoaccountname") && !Bw.a(column, "employeename") && !Bw.a(column, "employeeid") && !Bw.a(column, "endmodifieddate") && !Bw.a(column, "endtxndate") && !Bw.a(column, "entity") && !Bw.a(column, "entityid") && !Bw.a(column, "estimateid") && !Bw.a(column, "fullname") && !Bw.a(column, "id") && !Bw.a(column, "includejobs") && !Bw.a(column, "inventoryadjustmentid") && !Bw.a(column, "invoiceid") && !Bw.a(column, "isactive") && !Bw.a(column, "ispaid") && !Bw.a(column, "itemid") && !Bw.a(column, "itemname") && !Bw.a(column, "itemreceiptid") && !Bw.a(column, "lineaccount") && !Bw.a(column, "lineaccountid") && !Bw.a(column, "lineentityname") && !Bw.a(column, "lineentityid") && !Bw.a(column, "journalentryid") && !Bw.a(column, "totalbalance") && !Bw.a(column, "maxbalance") && !Bw.a(column, "minbalance") && !Bw.a(column, "name") && !Bw.a(column, "namematch") && !Bw.a(column, "namematchtype") && !Bw.a(column, "parentname") && !Bw.a(column, "payee") && !Bw.a(column, "payeeid") && !Bw.a(column, "payeename") && !Bw.a(column, "payeestatus") && !Bw.a(column, "postingstatus") && !Bw.a(column, "purchaseorderid") && !Bw.a(column, "receivepaymentid") && !Bw.a(column, "referencenumber") && !Bw.a(column, "refnumber") && !Bw.a(column, "salesorderid") && !Bw.a(column, "salesreceiptid") && !Bw.a(column, "startmodifieddate") && !Bw.a(column, "starttxndate") && !Bw.a(column, "timemodified") && !Bw.a(column, "transferinventoryid") && !Bw.a(column, "type") && !Bw.a(column, "vendorcreditid") && !Bw.a(column, "vendorid") && !Bw.a(column, "vendorname"))
				{
					throw new RSBException("QueryValidation", "QuickBooks only allows certain columns to be used as criteria in a SELECT statement. " + hJ.ags + " is not recognized as a valid criteria column in QuickBooks.");
				}
			}
		}

		/// <summary>
		/// Builds a comma-separated select list. Each requested column is looked up in fields,
		/// replaced by that item's other:selectname, then expanded into every dotted prefix, and
		/// each prefix is kept once in first-seen order.
		/// </summary>
		private static void BuildSelect(StringBuilder result, string[] columns, TypedList<RSBItem> fields, string countrycode)
		{
			ObjectList selected = new ObjectList();
			foreach (string column in columns)
			{
				string name = column;
				// A * anywhere in the list returns just *, whatever the other columns are, so
				// a,*,b yields *.
				if (name.Equals("*"))
				{
					result.Remove(0, result.Length);
					result.Append("*");
					return;
				}
				wg<RSBItem> items = fields.N();
				try
				{
					while (items.MoveNext())
					{
						RSBItem rSBItem = items.Current;
						// Names are compared after ToLower on both sides; the first matching item
						// decides and the loop breaks. A column with no matching item keeps its
						// requested name.
						if (rSBItem.GetAttr(UD.acr).ToLower().Equals(name.ToLower()))
						{
							name = rSBItem.GetAttr("other:selectname");
							// With a US country code, an item whose other:countrycode lacks us
							// becomes an empty name, which the prefix loop never adds, so that
							// column drops out of the list without an error.
							if (countrycode.ToLower().Equals("us"))
							{
								string itemCountry = rSBItem.GetAttr("other:countrycode").ToLower();
								if (!itemCountry.ToLower().Contains("us"))
								{
									name = "";
								}
							}
							break;
						}
					}
				}
				finally
				{
					if (items != null)
					{
						((IDisposable)items).Dispose();
					}
				}
				// Underscores become dots before splitting, so a select name A_B_C produces the
				// paths A, A.B and A.B.C.
				name = name.Replace("_", ".");
				string[] parts = StringPieces.Split(name, ".");
				for (int j = 0; j < parts.Length; j++)
				{
					string path = "";
					if (j > 0)
					{
						for (int k = 0; k < j; k++)
						{
							path = string.Concat(path, parts[k], ".");
						}
					}
					path += parts[j];
					// Empty paths are skipped and repeats are rejected, so X and X_Y requested
					// together add X only once.
					if (!path.Equals("") && !selected.Contains(path))
					{
						selected.Add(path);
					}
				}
			}
			// Paths are joined with a comma and a space, in the order they were first added.
			for (int l = 0; l < selected.x(); l++)
			{
				string value = (string)selected.T(l);
				if (result.Length > 0)
				{
					result.Append(", ");
				}
				result.Append(value);
			}
		}

		/// <summary>
		/// Writes the sort list first and validates it against fields afterwards, so a refused
		/// column throws only after every sort item has been written, and the exception means
		/// GetAttrInternal returns no text at all.
		/// </summary>
		private static void BuildOrderBy(StringBuilder result, TypedList<Mx> orderBy, TypedList<RSBItem> fields, string countrycode)
		{
			ObjectList ordered = new ObjectList();
			wg<Mx> sortItems = orderBy.N();
			try
			{
				while (sortItems.MoveNext())
				{
					Mx sortItem = sortItems.Current;
					string column = sortItem.ahd;
					// Both suffix checks run on the requested name before underscores are
					// converted and are case-sensitive; Vendor_Ref_Name, for instance, is refused
					// here.
					if (column.EndsWith("Aggregate"))
					{
						throw new RSBException("Error", "It is not possible to order by an aggregate column.");
					}
					if (column.EndsWith("Ref_Name"))
					{
						throw new RSBException("Error", "QuickBooks will not allow reference name columns to be used in the ORDER BY statement.");
					}
					// The lowercase original name, with underscores intact, is what the second
					// pass matches against each field's name.
					ordered.Add(column.ToLower());
					column = column.Replace("_", ".");
					if (result.Length > 0)
					{
						result.Append(", ");
					}
					// An ahe of 0 writes ASC and any other value DESC, so Name with 0 and
					// Vendor_Id with 1 give Name ASC, Vendor.Id DESC.
					if (sortItem.ahe == 0)
					{
						result.Append(column + " ASC");
					}
					else
					{
						result.Append(column + " DESC");
					}
				}
			}
			finally
			{
				if (sortItems != null)
				{
					((IDisposable)sortItems).Dispose();
				}
			}
			wg<RSBItem> items = fields.N();
			try
			{
				while (items.MoveNext())
				{
					RSBItem rSBItem = items.Current;
					// Only sort columns found in fields are checked. A found column needs
					// other:orderby true, with a missing value counting as false, and under a US
					// code its other:countrycode must contain us.
					if (ordered.Contains(rSBItem.GetAttr(UD.acr).ToLower()))
					{
						bool canOrderBy = EngineHelpers.ToBool(rSBItem.GetAttr("other:orderby"), false);
						if (!canOrderBy)
						{
							throw new RSBException("Error", "The column " + rSBItem.GetAttr(UD.acr) + " cannot be used in the ORDER BY clause.");
						}
						if (countrycode.ToLower().Equals("us"))
						{
							string itemCountry = rSBItem.GetAttr("other:countrycode").ToLower();
							if (!itemCountry.ToLower().Contains("us"))
							{
								throw new RSBException("Error", "The column " + rSBItem.GetAttr(UD.acr) + " is not available for use in the U.S. edition of QuickBooks Online.");
							}
						}
					}
				}
			}
			finally
			{
				if (items != null)
				{
					((IDisposable)items).Dispose();
				}
			}
		}

		/// <summary>
		/// Emits WHERE text recursively: an HK writes its left subtree, the joiner and its right
		/// subtree with no parentheses, and an HJ leaf becomes column, operator and value after
		/// renaming, field lookup, parameter substitution, type conversion and quoting.
		/// </summary>
		private static void BuildWhere(Hw criteria, StringBuilder result, TypedList<UC> parameters, TypedList<RSBItem> fields, TypedList<HE> aliases, string countrycode)
		{
			if (criteria is HK)
			{
				HK hK = (HK)criteria;
				string joiner = "";
				// HY.N and HY.U both produce AND.
				switch (hK.x)
				{
					case HY.N:
						joiner = "AND";
						break;
					case HY.U:
						joiner = "AND";
						break;
				}
				BuildWhere(hK.agn, result, parameters, fields, aliases, countrycode);
				result.Append(" " + joiner + " ");
				BuildWhere(hK.N, result, parameters, fields, aliases, countrycode);
				return;
			}
			HJ hJ = (HJ)criteria;
			// The operator is upper-cased first, so like and Like both map to LIKE. IS becomes =,
			// IS NOT and <> become !=, and the word operators become BeginsWith, Contains and
			// EndsWith; an operator not listed leaves queryOp empty.
			string op = hJ.agt.ToUpper();
			string queryOp = "";
			if (op.Equals("=") || op.Equals("IS"))
			{
				queryOp = "=";
			}
			else if (op.Equals(">="))
			{
				queryOp = ">=";
			}
			else if (op.Equals("<>") || op.Equals("!=") || op.Equals("IS NOT"))
			{
				queryOp = "!=";
			}
			else if (op.Equals("<="))
			{
				queryOp = "<=";
			}
			else if (op.Equals("<"))
			{
				queryOp = "<";
			}
			else if (op.Equals(">"))
			{
				queryOp = ">";
			}
			else if (op.Equals("LIKE"))
			{
				queryOp = "LIKE";
			}
			else if (op.Equals("BEGINSWITH"))
			{
				queryOp = "BeginsWith";
			}
			else if (op.Equals("CONTAINS"))
			{
				queryOp = "Contains";
			}
			else if (op.Equals("ENDSWITH"))
			{
				queryOp = "EndsWith";
			}
			else if (op.Equals("IN"))
			{
				queryOp = "IN";
			}
			string column = hJ.ags.aho;
			wg<HE> aliasItems = aliases.N();
			try
			{
				while (aliasItems.MoveNext())
				{
					HE he = aliasItems.Current;
					// Entries of type Ha are ignored. The scan does not stop at a match, so when
					// several entries name the same column the last one supplies the new name.
					if (!(he is Ha) && he.U.ToLower().Equals(column.ToLower()))
					{
						column = he.N;
					}
				}
			}
			finally
			{
				if (aliasItems != null)
				{
					((IDisposable)aliasItems).Dispose();
				}
			}
			// dataType stays empty unless a field matches; later steps compare it with datetime,
			// date, boolean, aggregate and attr.
			string dataType = "";
			wg<RSBItem> items = fields.N();
			try
			{
				while (items.MoveNext())
				{
					RSBItem rSBItem = items.Current;
					// The first field whose name matches decides: its columnname, or its
					// other:selectname when iskey is true, replaces the column. other:whereclause
					// must be true or the query is refused, and under a US code other:countrycode
					// must contain us. A column with no matching field keeps its name, and its
					// value is escaped and quoted as text.
					if (rSBItem.GetAttr(UD.acr) != null && Bw.a(rSBItem.GetAttr(UD.acr), column))
					{
						column = rSBItem.GetAttr("columnname");
						bool isKey = EngineHelpers.ToBool(rSBItem.GetAttr("iskey"), false);
						if (isKey)
						{
							column = rSBItem.GetAttr("other:selectname");
						}
						dataType = rSBItem.GetAttr("other:datasourcedatatype");
						bool canFilter = EngineHelpers.ToBool(rSBItem.GetAttr("other:whereclause"), false);
						if (!canFilter)
						{
							throw new RSBException("Error", "The column " + rSBItem.GetAttr(UD.acr) + " cannot be used in the WHERE clause.");
						}
						if (countrycode.ToLower().Equals("us"))
						{
							string itemCountry = rSBItem.GetAttr("other:countrycode").ToLower();
							if (!itemCountry.ToLower().Contains("us"))
							{
								throw new RSBException("Error", "The column " + rSBItem.GetAttr(UD.acr) + " is not available for use in the U.S. edition of QuickBooks Online.");
							}
						}
						if (dataType != null && dataType.Length > 0)
						{
							dataType = dataType.ToLower();
						}
						break;
					}
				}
			}
			finally
			{
				if (items != null)
				{
					((IDisposable)items).Dispose();
				}
			}
			// Done after the lookup, so fields are matched on their underscore names while the
			// output uses dots; Vendor_Id is written as Vendor.Id.
			column = column.Replace("_", ".");
			ObjectList values = new ObjectList();
			if (queryOp.Equals("IN"))
			{
				// IN needs agu to be an ME, or the cast throws. Each element is taken literally,
				// with null as empty text, unless its N() is true and parameters are given; then
				// the abi text from rqo40A.f.U is used, and an element whose lookup finds no value
				// adds nothing to the list.
				ME me = (ME)hJ.agu;
				for (int i = 0; i < me.x(); i++)
				{
					if (me.N(i).N() && parameters != null)
					{
						UC uC = rqo40A.f.U(parameters, me.N(i).aho);
						if (uC != null && uC.abi != null)
						{
							values.Add(string.Concat(uC.abi));
						}
					}
					else
					{
						values.Add(me.N(i).aho ?? "");
					}
				}
			}
			else
			{
				// The literal is stored first and replaced only when the parameter lookup yields a
				// non-null abi, so a missing parameter leaves the literal text in place.
				values.Add(hJ.agu.aho);
				if (hJ.agu.N() && parameters != null)
				{
					UC uC = rqo40A.f.U(parameters, hJ.agu.aho);
					if (uC != null && uC.abi != null)
					{
						values.U(0, string.Concat(uC.abi));
					}
				}
			}
			// Wildcard rewriting applies only when queryOp holds one of these names. It works on the
			// first value before the value is quoted, so the wildcards end up inside the quotes.
			if (queryOp.Equals("EndsWith"))
			{
				if (!((string)values.T(0)).StartsWith("%") && !((string)values.T(0)).StartsWith("*"))
				{
					// For EndsWith, abc becomes %abc; a value that already starts with % or * is
					// left alone.
					values.U(0, "%" + (string)values.T(0));
				}
				queryOp = "LIKE";
			}
			else if (queryOp.Equals("StartsWith"))
			{
				if (!((string)values.T(0)).EndsWith("%") && !((string)values.T(0)).EndsWith("*"))
				{
					values.U(0, (string)values.T(0) + "%");
				}
				queryOp = "LIKE";
			}
			else if (queryOp.Equals("Contains"))
			{
				// For Contains, each end is handled on its own: abc becomes %abc%, while %abc
				// gains only the trailing %.
				if (!((string)values.T(0)).StartsWith("%") && !((string)values.T(0)).StartsWith("*"))
				{
					values.U(0, "%" + (string)values.T(0));
				}
				if (!((string)values.T(0)).EndsWith("%") && !((string)values.T(0)).EndsWith("*"))
				{
					values.U(0, (string)values.T(0) + "%");
				}
				queryOp = "LIKE";
			}
			// Each value is converted according to the column's data type and then quoted. Date
			// parsing goes through EngineDateTime, and its failure behaviour is whatever EngineDateTime does.
			for (int j = 0; j < values.x(); j++)
			{
				if (dataType.Equals("datetime"))
				{
					// The output takes the shape yyyy-MM-ddTHH:mm:ss with a Z appended.
					string format = "yyyy-MM-dd'T'HH:mm:ss";
					EngineDateTime date = EngineDateTime.FromString((string)values.T(j)).N();
					values.U(j, date.Format(format) + "Z");
				}
				else if (dataType.Equals("date"))
				{
					string format = "yyyy-MM-dd";
					EngineDateTime date = EngineDateTime.FromString((string)values.T(j)).N();
					values.U(j, date.Format(format));
				}
				else if (dataType.Equals("boolean"))
				{
					// Booleans become the bare words true or false and are the only values left
					// unquoted.
					values.U(j, RSBUtils.GetAsBool((string)values.T(j)) ? "true" : "false");
				}
				else
				{
					// Every other type, including the empty type of an unmatched column, is
					// escaped for single-quoted text.
					values.U(j, CriteriaWriter.EscapeLiteral((string)values.T(j)));
				}
				if (!dataType.Equals("boolean"))
				{
					// aggregate and attr columns are refused here, after conversion but before
					// quoting; the message uses the already renamed column.
					if (dataType.Equals("aggregate") || dataType.Equals("attr"))
					{
						throw new RSBException("Error", "The " + column + " may not be used as criteria in the SELECT statement.");
					}
					values.U(j, "'" + (string)values.T(j) + "'");
				}
			}
			// IN writes column IN ('a','b') with commas and no spaces between values; every other
			// operator writes column, operator and the first value separated by single spaces, as
			// in Name LIKE '%abc%'.
			if (queryOp.Equals("IN"))
			{
				result.Append(column + " " + queryOp + " (");
				for (int i = 0; i < values.x(); i++)
				{
					if (i > 0)
					{
						result.Append(",");
					}
					result.Append((string)values.T(i));
				}
				result.Append(")");
			}
			else
			{
				result.Append(column + " " + queryOp + " " + (string)values.T(0));
			}
		}

		/// <summary>
		/// Backslashes are doubled before quotes are escaped; in the other order the backslash
		/// added before each quote would be doubled too. For example, a\b'c becomes a\\b\'c.
		/// </summary>
		public static string EscapeLiteral(string value)
		{
			value = value.Replace("\\", "\\\\");
			value = value.Replace("'", "\\'");
			return value;
		}
	}
}
