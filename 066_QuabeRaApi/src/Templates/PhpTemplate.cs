/*
 * Builds PHP source text for a Slim web app and SQL text by string formatting. GetPhpCode wraps a
 * body with the autoloader, the Slim app's creation and app->run(). The route helpers produce one
 * registration each: a collection GET, a POST, and GET, PUT and DELETE routes on /:id. The
 * statement helpers return SQL strings. Apart from the escaped password, every value is inserted
 * exactly as given.
 */
using System.Linq;

namespace QuabeRa.Api.Templates {
    public class PhpTemplate {

        public static string GetPhpCode(string body) {
            return string.Format(@"<?php

                    require 'vendor/autoload.php';
                    $app = new \Slim\Slim();

                    {0}

                    $app->run();

                ?>

                ", body
             );
        }


        public static string GetDatabaseFunction(string host, string databaseName, string user, string password) {
            // Doubled braces become literal PHP braces, and doubled quotes become quotes. The
            // arguments fill dbhost, dbuser, dbpass and dbname in that order.
            return string.Format(@"      function getDB() {{
	                        $dbhost=""{0}"";
	                        $dbuser=""{1}"";
	                        $dbpass=""{2}"";
	                        $dbname=""{3}"";
	                        $dbConnection = new PDO(""mysql:host=$dbhost;dbname=$dbname"", $dbuser, $dbpass);	
	                        $dbConnection->setAttribute(PDO::ATTR_ERRMODE, PDO::ERRMODE_EXCEPTION);
	                        return $dbConnection;
                         }}

                ", host, user, EscapePhpDoubleQuoted(password), databaseName
             );
        }

        private static string EscapePhpDoubleQuoted(string value) {
            if (value == null) return value;
            // Backslashes are escaped first so the ones added for quotes and dollars are not
            // doubled again. For example, a"b$c becomes a\"b\$c, and the escaped dollar stops PHP
            // from reading $c as a variable. A null value passes through and formats as empty.
            return value.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("$", "\\$");
        }


        public static string GetCollectionFunction(string tableName, string function) {
            // tableName becomes the route path and function the closure body. For example, orders
            // gives $app->get('/orders', ...).
            return string.Format(@" $app->get('/{0}', function() use($app) 
                    {{

	                    {1}

                    }});
    
                ", tableName, function
             );
        }


        public static string GetItemFunction(string tableName, string function) {
            // The :id segment is a Slim route parameter that arrives in the closure as $id.
            return string.Format(@" $app->get('/{0}/:id', function($id) use($app) 
                    {{

	                    {1}

                    }});
    
                ", tableName, function
             );
        }


        public static string PostItemFunction(string tableName, string function) {
            return string.Format(@" $app->post('/{0}', function() use($app) 
                    {{

	                    {1}

                    }});
    
                ", tableName, function
             );
        }   


        public static string PutItemFunction(string tableName, string function) {
            return string.Format(@" $app->put('/{0}/:id', function($id) use($app) 
                    {{

	                    {1}

                    }});
    
                ", tableName, function
             );
        }   


        public static string DeleteItemFunction(string tableName, string function) {
            return string.Format(@" $app->delete('/{0}/:id', function($id) use($app) 
                    {{

	                    {1}

                    }});
    
                ", tableName, function
             );
        }


        
        public static string DeleteStatement(string tableName, string keyField, string keyValue) {
            // keyValue must already be a valid SQL literal. For example, (orders, id, 5) gives
            // DELETE from orders WHERE id=5 with some whitespace between the parts.
            return string.Format(@"DELETE from {0} 
                                   WHERE {1}={2} ",
                tableName,
                keyField,
                keyValue
            );
        }

        public static string SelectAllStatment(string tableName, string fields) {
            // fields is inserted as written, for example id, name or *.
            return string.Format(@"SELECT 
                                 {0} FROM {1}",
                fields,
                tableName
            );
        }

        public static string SelectStatment(string tableName, string fields, string keyField, string keyValue) {
            // As with DeleteStatement, keyField and keyValue are placed around = exactly as given.
            return string.Format(@"SELECT {0} 
                                FROM {1} 
                                WHERE {2}={3}",
                fields, 
                tableName,
                keyField,
                keyValue
            );
        }

        public static string UpdateStatment(string tableName, string fields) {
            return string.Format(@"UPDATE {0} 
                                SET {1} 
                                WHERE {2}={3}",                                           
                fields
            );
        }

    }
}
