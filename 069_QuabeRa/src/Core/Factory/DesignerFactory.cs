/*
 * Creates the matching designer object for a given project, form or editor. Each method compares
 * the argument's exact runtime type with a fixed list of classes and builds the counterpart in the
 * argument's own session, so new objects join the same unit of work. Subclasses of the listed
 * types do not match, and an unlisted type yields null. It also lists and prunes the website
 * databases known to the connection manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuabeRa.Core.Interfaces;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;
using QuabeRa.Data.Interfaces;
using QuabeRa.Data.Extensions;

namespace QuabeRa.Core.Factory
{
    public class DesignerFactory
    {
        public static IForm GetForm(IProjectModel project)
        {
            var type = project.GetType();
            // The cast requires every project to derive from CalneMex; any other
            // implementation throws InvalidCastException.
            var session = ((CalneMex)project).Session;
            if (type == typeof(DataProjectObject)) return new FormObject(session);
            if (type == typeof(RestProjectObject)) return new RestFormObject(session);
            if (type == typeof(WebDataProjectObject)) return new WebDataFormObject(session);
            return null;
        }
        /// <summary>
        /// Works one level down from GetForm: the form type picks the property editor class. For
        /// example, a RestFormObject yields a RestFormPropertyObject in the form's session.
        /// </summary>
        public static IPropertyEditor GetProperty(IForm form)
        {
            var type = form.GetType();
            var session = ((CalneMex)form).Session;
            if (type == typeof(FormObject)) return new FormPropertyObject(session);
            if (type == typeof(RestFormObject)) return new RestFormPropertyObject(session);
            if (type == typeof(WebDataFormObject)) return new WebDataPropertyObject(session);
            return null;
        }
        /// <summary>
        /// Items and rules are chosen from the editor type, using the same three-way mapping as
        /// GetProperty.
        /// </summary>
        public static IPropertyItem GetPropertyItem(IPropertyEditor editor)
        {
            var type = editor.GetType();
            var session = ((CalneMex)editor).Session;
            if (type == typeof(FormPropertyObject)) return new FormPropertyItemObject(session);
            if (type == typeof(RestFormPropertyObject)) return new RestFormPropertyItemObject(session);
            if (type == typeof(WebDataPropertyObject)) return new WebDataPropertyItemObject(session);
            return null;
        }
        public static IPropertyRule GetPropertyRule(IPropertyEditor editor)
        {
            var type = editor.GetType();
            var session = ((CalneMex)editor).Session;
            if (type == typeof(FormPropertyObject)) return new FormPropertyRuleObject(session);
            if (type == typeof(RestFormPropertyObject)) return new RestFormPropertyRuleObject(session);
            if (type == typeof(WebDataPropertyObject)) return new WebDataPropertyRuleObject(session);
            return null;
        }
        public static IRelationship GetRelationship(IProjectModel project)
        {
            var type = project.GetType();
            var session = ((CalneMex)project).Session;
            if (type == typeof(DataProjectObject)) return new FormRelationObject(session);
            if (type == typeof(RestProjectObject)) return (IRelationship)new RestFormRelationshipObject(session);
            if (type == typeof(WebDataProjectObject)) return new WebDataRelationshipObject(session);
            return null;
        }
        /// <summary>
        /// Only a DataProjectObject has relations to copy; every other project type gets an empty
        /// list rather than null.
        /// </summary>
        public static IList<IRelationship> GetRelationships(IProjectModel project)
        {
            var type = project.GetType();
            var list = new List<IRelationship>();
            if (type == typeof(DataProjectObject))
            {
                foreach (var i in ((DataProjectObject)project).FormRelations) list.Add(i);
            }
            return list;
        }
        /// <summary>
        /// Unlike the other checks, this one follows inheritance and interfaces, so subclasses of a
        /// supporting project also count.
        /// </summary>
        public static bool ImplementsRelationships(IProjectModel project)
        {
            var type = project.GetType();
            return type.InheritsOrImplements(typeof(ISupportRelationships));
        }
        /// <summary>
        /// Only the form and REST form types get a browser, and a WebDataFormObject returns null.
        /// Banner, hyperlink and text below support all three form types.
        /// </summary>
        public static IStaticBrowser GetBrowser(IStaticContent form)
        {
            var type = form.GetType();
            var session = ((CalneMex)form).Session;
            if (type == typeof(FormObject)) return new WebBrowserObject(session);
            if (type == typeof(RestFormObject)) return new WebBrowserObject(session);
            return null;
        }
        public static IStaticImage GetBanner(IStaticContent form)
        {
            var type = form.GetType();
            var session = ((CalneMex)form).Session;
            if (type == typeof(FormObject)) return new StaticImageObject(session);
            if (type == typeof(RestFormObject)) return new StaticImageObject(session);
            if (type == typeof(WebDataFormObject)) return new StaticImageObject(session);
            return null;
        }
        public static IStaticHyperlink GetHyperlink(IStaticContent form)
        {
            var type = form.GetType();
            var session = ((CalneMex)form).Session;
            if (type == typeof(FormObject)) return new StaticHyperlinkObject(session);
            if (type == typeof(RestFormObject)) return new StaticHyperlinkObject(session);
            if (type == typeof(WebDataFormObject)) return new StaticHyperlinkObject(session);
            return null;
        }
        public static IStaticTextObject GetText(IStaticContent form)
        {
            var type = form.GetType();
            var session = ((CalneMex)form).Session;
            if (type == typeof(FormObject)) return new StaticTextObject(session);
            if (type == typeof(RestFormObject)) return new StaticTextObject(session);
            if (type == typeof(WebDataFormObject)) return new StaticTextObject(session);
            return null;
        }
        /// <summary>
        /// Reads every website database, with empty criteria, through a session from the connection
        /// manager registered in TypeRepository.
        /// </summary>
        public static IList<IWebsiteDatabase> GetWebDatabases()
        {
            var session = TypeRepository.GetItem<IConnectionManager>().GetSession<IWebsiteDatabase>();
            return session.GetObjects<IWebsiteDatabase>("", true);
        }
        /// <summary>
        /// Removes from the project each linked database that no longer appears in the full list.
        /// It iterates a ToList snapshot so the removals don't disturb the loop, and removes with
        /// sync so the persistent link goes too. The project is saved only if this changed it, and
        /// a null list skips the pruning and is returned as is.
        /// </summary>
        public static IList<IWebsiteDatabase> GetWebDatabases(IWebDataProject project)
        {
            var databases = GetWebDatabases();
            if (databases != null)
            {
                foreach (var i in project.WebDatabases.ToList())
                {
                    if (!databases.Contains(i)) project.WebDatabases.Remove(i, true);
                }

                if (((IDatabaseObject)project).HasChanges()) ((IDatabaseObject)project).SaveChanges(true);
            }
            
            return databases;
        }
        /// <summary>
        /// Fetches one database by building criteria text that compares Oid with the given id.
        /// </summary>
        public static IWebsiteDatabase GetWebDatabase(string id)
        {
            var session = TypeRepository.GetItem<IConnectionManager>().GetSession();
            return session.GetObject<IWebsiteDatabase>($"[Oid] == {id}");
        }
    }
}
