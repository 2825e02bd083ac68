/*
 * Application user with login, contact details, status flags and password-change fields.
 */
using System;

namespace CydeRex.Data.AppDb;

public class User
{
    /// <summary>
    /// Sets the strings to empty, the flags to false and the last password change to a fixed early
    /// date. A new user therefore has no nulls in these fields until a setter assigns one.
    /// </summary>
    public User()
    {
        user_name = "";
        password = "";
        email_address = "";
        full_name = "";
        comments = "";
        is_disabled = false;
        is_super_user = false;
        password_change_required = false;
        last_password_change_date = new DateTime(1900, 1, 1);
    }

    public string user_name { get; set; }

    public string password { get; set; }

    public bool? is_disabled { get; set; }

    public string email_address { get; set; }

    public bool? is_super_user { get; set; }

    public string full_name { get; set; }

    public string comments { get; set; }

    public bool? password_change_required { get; set; }

    public DateTime? last_password_change_date { get; set; }
}
