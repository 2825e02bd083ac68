/*
 * Base for sessions that reach a database through the PHP script on its website. Each call builds
 * a RestCallService for the website URL and adds the database token as the token query parameter.
 * It sends to the resource path from the subclass's GetResource, with the object key appended for
 * single-record calls. Most operations return null or do nothing while no token is stored.
 * GetObjects turns the column-and-records response into JSON objects keyed by column name and
 * deserializes them into a binding list, attaching this session to each item.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using QuabeRa.Api.Services;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Factory;
using QuabeRa.Data.Attributes;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;
using ApiClassAttribute = QuabeRa.Data.Attributes.ApiClassAttribute;

namespace QuabeRa.Api.Sessions
{
    public abstract class WebDataApiSession : IWebDataSession
    {
        /// <summary>
        /// Dispose clears both fields, after which members that read them throw
        /// NullReferenceException.
        /// </summary>
        protected WebsiteDatabaseObject database;
        protected WebDataFormObject form;

        public WebDataApiSession(WebsiteDatabaseObject apiDatabase, WebDataFormObject apiForm)
        {
            database = apiDatabase;
            form = apiForm;
        }

        protected string Url => database.Website.Url;
        protected string Token => database.Token;

        public string AccountName => database.Website != null ? database.Website.Name : "";

        public object CreateObject(IApiObject obj)
        {
            if (string.IsNullOrEmpty(Token))
            {
                return null;
            }

            using (var service = new RestCallService(Url))
            {
                var url = GetResource();
                service.AddQueryParameter("token", Token);

                var response = service.Execute("Post", url, obj);
                // The raw response string is handed to SetKey, so the new record's key comes from
                // the server reply.
                obj.SetKey(response);

                return obj;
            }
        }

        public void DeleteObject(IApiObject obj)
        {
            if (string.IsNullOrEmpty(Token))
            {
                return;
            }

            using (var service = new RestCallService(Url))
            {
                var url = string.Format("{0}/{1}", GetResource(), obj.GetKey());
                service.AddQueryParameter("token", Token);
                service.Execute("Delete", url, "");
            }
        }

        public void DeleteObject(string id)
        {
            if (string.IsNullOrEmpty(Token))
            {
                return;
            }

            using (var service = new RestCallService(Url))
            {
                var url = string.Format("{0}/{1}", GetResource(), id);
                service.AddQueryParameter("token", Token);
                service.Execute("Delete", url, "");
            }
        }

        public IList GetObjects(Type type, object parameters)
        {
            return GetObjects(type);
        }

        public IList GetObjects(Type type)
        {
            if (string.IsNullOrEmpty(Token))
            {
                return null;
            }

            // Only GetObjects adds the joins query; the other calls use the plain website URL.
            var bindUrl = GetJoinUrl(Url);
            var listResultType = type.CreateGenericBindingListTypeExt();

            using (var service = new RestCallService(bindUrl))
            {
                var url = GetResource();
                service.AddQueryParameter("token", Token);

                var response = service.Execute("Get", url, "");

                // This check runs before parsing, so a connection failure reported in the response
                // gives a readable message instead of a JSON parse error.
                if (response.Contains("Connect fail"))
                {
                    throw new Exception("Database access was denied, please update your database credentials.");
                }

                var json = JObject.Parse(response);
                // Expected shape for TableName orders:
                // {"orders":{"columns":["id","name"],"records":[[1,"a"]]}}, which becomes
                // [{"id":"1","name":"a"}]. Every value is read as a string and matched to its
                // column by position.
                var columnIndexes = json[form.TableName]["columns"].Children().ToList();
                var records = json[form.TableName]["records"].Children().ToList();
                var objectValue = new JArray();

                foreach (var record in records)
                {
                    var rowValue = new JObject();

                    // Each record needs at least as many entries as there are columns, or the
                    // positional index throws.
                    for (var j = 0; j < columnIndexes.Count; j++)
                    {
                        string value = record.Children().ToList()[j].Value<string>();
                        rowValue.Add(columnIndexes[j].ToString(), value);
                    }

                    objectValue.Add(rowValue);
                }

                var collection = (IList)RestCallService.Deserialize(objectValue.ToString(), listResultType);

                foreach (IApiObject obj in collection)
                {
                    obj.ApiSession = this;
                }

                return collection;
            }
        }

        public object GetObjectByKey(Type classType, object key)
        {
            // Only a class whose WebApiAttribute FormId equals this form's key as text is fetched;
            // any other class gets null.
            if (classType.HasTypeAttribute<WebApiAttribute>() && classType.GetAttribute<WebApiAttribute>().FormId == form.GetKey().ToString())
            {
                using (var service = new RestCallService(Url))
                {
                    var url = string.Format("{0}/{1}", GetResource(), key.ToString());
                    service.AddQueryParameter("token", Token);
                    var response = service.Execute("Get", url, "");
                    var obj = (IApiObject)RestCallService.Deserialize(response, classType);
                    obj.ApiSession = this;

                    return obj;
                }
            }

            return null;
        }

        public object UpdateObject(IApiObject obj)
        {
            if (string.IsNullOrEmpty(Token))
            {
                return null;
            }

            var type = obj.GetType();

            // A class whose ApiClassAttribute has AllowEdit false is not sent, and the method
            // returns null whether or not the PUT is made.
            if (type.HasAttribute<ApiClassAttribute>(true) && !type.GetAttribute<ApiClassAttribute>().AllowEdit)
            {
                return null;
            }

            using (var service = new RestCallService(Url))
            {
                var url = string.Format("{0}/{1}", GetResource(), obj.GetKey());
                service.AddQueryParameter("token", Token);

                var response = service.Execute("Put", url, obj);
                return null;
            }
        }

        protected string GetDatabaseName()
        {
            return database.DatabaseName.ToLower().Trim().Replace(" ", "");
        }

        /// <summary>
        /// Subclasses supply the resource path passed to Execute for every request.
        /// </summary>
        protected abstract string GetResource();

        private string GetJoinUrl(string url)
        {
            // Example: if this form is the parent in relationships whose children use tables items
            // and notes, the URL gets ?joins=items,notes. When the project has relationships but
            // none with this form as parent, ?joins= is still appended with an empty list.
            if (form.Project.Relationships.Count > 0)
            {
                var joins = new List<string>();
                foreach (var relationship in form.Project.Relationships.Where(c => c.ParentForm.ObjectId == form.ObjectId))
                {
                    joins.Add(relationship.ChildForm.TableName);
                }

                url = url + "?joins=" + string.Join(",", joins);
            }

            return url;
        }

        public void Dispose()
        {
            database = null;
            form = null;
        }
    }
}
