/*
 * Maps the IApiSession operations onto REST calls against a website database. Every call goes to
 * the site's Url with the API token as the token query parameter. The path is the resource that a
 * subclass returns from GetResource, followed by /id for single-object calls. CreateObject,
 * DeleteObject, GetObjects and UpdateObject return early with no request when the token is empty.
 * Objects loaded through this session get their Session set back to it.
 */
using System;
using System.Linq;
using System.Collections;
using QuabeRa.Core.Interfaces;
using QuabeRa.Api.BusinessObjects;
using QuabeRa.Core.Configuration;
using QuabeRa.Core.BusinessObjects;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Collections.Generic;
using QuabeRa.Utils.Extensions;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.Events;
using QuabeRa.Utils;

namespace QuabeRa.Api.Sessions {
    public abstract class DatabaseApiSession : IApiSession {
        /// <summary>
        /// Url and Token are read through api on every call, so changes to the database object take
        /// effect on the next request.
        /// </summary>
        protected string Url { get { return api.Website.Url; } }
        protected string Token { get { return api.Token; } }
        protected WebsiteDatabaseObject api;
        protected DatabaseFormObject form;

        public DatabaseApiSession(WebsiteDatabaseObject apiDatabase, DatabaseFormObject apiForm) {
            api = apiDatabase;
            form = apiForm;
        }

        public string AccountName {
            get {
                if (api.Website != null) {
                    return api.Website.Name;
                } else {
                    return "";
                }
            }
        }

        public object CreateObject(IApiObject obj) {
            if (string.IsNullOrEmpty(Token)) {
                return null;
            }
            // Each operation opens its own RestCall and disposes it when the call ends.
            using (RestCall rest = new RestCall(Url)) {
                string resource = GetResource();
                rest.AddQueryParameter("token", Token);
                string jsonResponse = rest.Execute("Post", resource, obj);                
                // The raw response text is handed to SetId, and the same object is returned.
                obj.SetId(jsonResponse);                
                return obj;
            }
        }

        public void DeleteObject(IApiObject obj) {
            if (string.IsNullOrEmpty(Token)) {
                return;
            }
            using (RestCall rest = new RestCall(Url)) {
                // For example, a resource of contacts and an id of 5 give the path contacts/5.
                string resource = string.Format("{0}/{1}", GetResource(), obj.GetId());
                rest.AddQueryParameter("token", Token);
                rest.Execute("Delete", resource, "");
            }
        }

        public IList GetObjects(Type type) {
            if (string.IsNullOrEmpty(Token)) {
                return null;
            }
            Type genType = type.CreateGenericBindingListType();
            using (RestCall rest = new RestCall(Url)) {
                string resource = GetResource();
                rest.AddQueryParameter("token", Token);
                JObject json = JObject.Parse(rest.Execute("Get", resource, ""));
                // The response is expected as an object keyed by the form's table name, with a
                // columns array and a records array of positional rows. For example, columns
                // ["id","name"] with records [[1,"A"]] become [{"id":"1","name":"A"}]. Every value
                // is turned into a string, and a row shorter than the columns throws.
                List<JToken> columns = json[form.TableName]["columns"].Children().ToList();
                List<JToken> rows = json[form.TableName]["records"].Children().ToList();
                JArray newJson = new JArray();                
                foreach (JToken row in rows) {
                    JObject obj = new JObject();
                    for (int i=0; i<columns.Count; i++) {
                        string val = row.Children().ToList()[i].Value<string>();
                        obj.Add(columns[i].ToString(), val);
                    }
                    newJson.Add(obj);
                }
                // The reshaped array is read into the list type built from type, and each item is
                // linked back to this session.
                IList objects = (IList)RestCall.Deserialize(newJson.ToString(), genType);
                foreach (object o in objects) {
                    ((IApiObject)o).Session = this;
                }
                return objects;
            }
        }

        public object GetObjectByKey(Type classType, object key) {
            // Only classes whose DatabaseApiAttribute names this session's form are fetched; any
            // other class gets null without a request.
            bool isApiClass = classType.HasTypeAttribute<DatabaseApiAttribute>() && classType.GetAttribute<DatabaseApiAttribute>().FormId == form.Id;
            if (isApiClass) {
                using (RestCall rest = new RestCall(Url)) {
                    string resource = string.Format("{0}/{1}", GetResource(), key.ToString());
                    rest.AddQueryParameter("token", Token);
                    object obj = RestCall.Deserialize(rest.Execute("Get", resource, ""), classType);
                    ((IApiObject)obj).Session = this;
                    return obj;
                }
            } else {
                return null;
            }
        }

        public object UpdateObject(IApiObject obj) {
            if (string.IsNullOrEmpty(Token)) {
                return null;
            }
            // A class marked with ApiClassAttribute whose AllowEdit is false is not sent; unmarked
            // classes are. Callers get null on every path, including after a successful PUT.
            if (obj.GetType().HasAttribute<ApiClassAttribute>() && !obj.GetType().GetAttribute<ApiClassAttribute>().AllowEdit) {
                return null;
            }
            using (RestCall rest = new RestCall(Url)) {
                string resource = string.Format("{0}/{1}", GetResource(), obj.GetId());
                rest.AddQueryParameter("token", Token);
                rest.Execute("Put", resource, obj);
                return null;
            }
        }

        protected abstract string GetResource();

        protected string GetDatabaseName() {
            // For example, " My Shop DB " becomes myshopdb: the name is lowercased, trimmed, and
            // has its inner spaces removed.
            return api.DatabaseName.ToLower().Trim().Replace(" ", "");
        }

    }
}
