/*
 * Wraps all MySQL reads and writes for users, courses, university-course links and applications.
 * Every public method passes its arguments in order to a private helper that binds them as @p0,
 * @p1 and so on, so each SQL text refers to its arguments by position. Reads go through query,
 * which fills a DataSet, or first, which takes the first row of that result. Writes go through
 * execute, which returns 0 on success and 1 on a MySqlException, and callers pass that code
 * upward.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using MySqlConnector;

namespace AWSProject
{
    public class DataAccessLayer
    {
        /// <summary>
        /// Read when the object is built, so a missing "db" connection string makes construction
        /// throw.
        /// </summary>
        string connectionString = ConfigurationManager.ConnectionStrings["db"].ConnectionString;

        MySqlCommand command(string sql, object[] values)
        {
            MySqlCommand cmd = new MySqlCommand(sql, new MySqlConnection(connectionString));
            for (int i = 0; i < values.Length; i++)
            {
                cmd.Parameters.AddWithValue("@p" + i, values[i]);
            }
            return cmd;
        }

        DataSet query(string sql, params object[] values)
        {
            DataSet ds = new DataSet();
            // The adapter opens the closed connection for the fill and closes it again.
            new MySqlDataAdapter(command(sql, values)).Fill(ds);
            return ds;
        }

        DataRow first(string sql, params object[] values)
        {
            // A query that matches no row throws here rather than returning null.
            return query(sql, values).Tables[0].Rows[0];
        }

        /// <summary>
        /// The result does not depend on the affected row count, so an UPDATE that matches no row
        /// still returns 0. Exceptions other than MySqlException propagate to the caller.
        /// </summary>
        int execute(string sql, params object[] values)
        {
            MySqlCommand cmd = command(sql, values);
            try
            {
                cmd.Connection.Open();
                cmd.ExecuteNonQuery();
                return 0;
            }
            catch (MySqlException)
            {
                return 1;
            }
            finally
            {
                // Runs on success and on failure, so the command's connection never stays open.
                cmd.Connection.Close();
            }
        }

        public int validateLogin(string userName, string password, int loginType)
        {
            // COUNT(*) comes back as a 64-bit value, and Convert narrows it. 0 means no user has
            // this name, password and login type.
            return Convert.ToInt32(first("SELECT COUNT(*) FROM users WHERE userName=@p0 AND password=@p1 AND loginType=@p2", userName, password, loginType)[0]);
        }

        public int getId(string userName, string password)
        {
            // Throws when the name and password match no user.
            return Convert.ToInt32(first("SELECT id FROM users WHERE userName=@p0 AND password=@p1", userName, password)[0]);
        }

        public string getName(int id)
        {
            return (string)first("SELECT userName FROM users WHERE id=@p0", id)[0];
        }

        public int addUser(string userName, string password, string email, int loginType)
        {
            return execute("INSERT INTO users (userName, password, email, loginType) VALUES (@p0, @p1, @p2, @p3)", userName, password, email, loginType);
        }

        public void getStudentProfile(int sid, out string firstName, out string lastName, out string email, out int gre, out int toefl, out string university)
        {
            // Every selected column must hold a value, because casting DBNull to string or int
            // throws.
            DataRow row = first("SELECT firstName, lastName, email, gre, toefl, university FROM users WHERE id=@p0", sid);
            firstName = (string)row[0];
            lastName = (string)row[1];
            email = (string)row[2];
            gre = (int)row[3];
            toefl = (int)row[4];
            university = (string)row[5];
        }

        public int updateStudentProfile(int sid, string firstName, string lastName, string email, int gre, int toefl, string university)
        {
            // sid is bound as @p0 even though it appears last in the WHERE clause.
            return execute("UPDATE users SET firstName=@p1, lastName=@p2, email=@p3, gre=@p4, toefl=@p5, university=@p6 WHERE id=@p0", sid, firstName, lastName, email, gre, toefl, university);
        }

        public void getUnivProfile(int uid, out string name, out string state, out string country, out string email, out string description)
        {
            DataRow row = first("SELECT name, state, country, email, description FROM users WHERE id=@p0", uid);
            name = (string)row[0];
            state = (string)row[1];
            country = (string)row[2];
            email = (string)row[3];
            description = (string)row[4];
        }

        public string[] getCourses(int uid)
        {
            // Returns an empty array when the university has no linked courses.
            return query("SELECT courseName FROM courses JOIN universityCourses USING (cid) WHERE uid=@p0 ORDER BY cid", uid).Tables[0].Rows.Cast<DataRow>().Select(row => (string)row[0]).ToArray();
        }

        public int updateUniversityProfile(int uid, string name, string state, string country, string email, string description)
        {
            return execute("UPDATE users SET name=@p1, state=@p2, country=@p3, email=@p4, description=@p5 WHERE id=@p0", uid, name, state, country, email, description);
        }

        public int addCourses(int uid, int[] cids)
        {
            int result = 0;
            // Zero ids are skipped.
            foreach (int cid in cids.Where(cid => cid != 0))
            {
                // The OR keeps a 1 once any insert has failed. INSERT IGNORE turns duplicate links
                // into warnings, so re-adding a course is not a failure. An empty cids array
                // returns 0.
                result |= execute("INSERT IGNORE INTO universityCourses VALUES (@p0, @p1)", uid, cid);
            }
            return result;
        }

        public DataSet getUniversities(string state, string country, string name, string course1, string course2, string course3, string course4)
        {
            // An empty string turns off the filter it belongs to. AND binds tighter than OR, so
            // the course filter applies only when some course is given. Example:
            // course1="Mechanical Engineering" with the other three empty gives IN ('Mechanical
            // Engineering','','',''). The result has one row per university-course pair.
            return query("SELECT id AS uid, cid, name, state, country, courseName, applicationFee FROM users JOIN universityCourses ON uid=id JOIN courses USING (cid)"
                + " WHERE (@p0='' OR state=@p0) AND (@p1='' OR country=@p1) AND (@p2='' OR name=@p2)"
                + " AND (@p3='' AND @p4='' AND @p5='' AND @p6='' OR courseName IN (@p3, @p4, @p5, @p6)) ORDER BY id, cid",
                state, country, name, course1, course2, course3, course4);
        }

        public DataSet universityCart(List<int> uids, List<int> cids)
        {
            string sql = "SELECT id AS uid, cid, name, courseName, applicationFee FROM users, courses WHERE id=@p0 AND cid=@p1";
            // This first query creates the table and its columns, so Tables[0] exists even when
            // uids is empty.
            DataSet cart = query(sql, 0, 0);
            // uids and cids are paired by index, and cids must be at least as long as uids. Merge
            // appends rows, so a pair listed twice shows up twice.
            for (int i = 0; i < uids.Count; i++)
            {
                cart.Merge(query(sql, uids[i], cids[i]));
            }
            return cart;
        }

        public int makePayment(int sid, int uid, int cid)
        {
            // The status of each new application starts as 'Applied'.
            return execute("INSERT INTO applications VALUES (@p0, @p1, @p2, 'Applied')", sid, uid, cid);
        }

        public DataSet appliedUniversities(int sid)
        {
            return query("SELECT name, courseName, status FROM applications JOIN users ON id=uid JOIN courses USING (cid) WHERE sid=@p0", sid);
        }

        public DataSet appliedStudents(int uid)
        {
            return query("SELECT uid, sid, userName, firstName, lastName, gre, toefl, courseName, status FROM applications JOIN users ON id=sid JOIN courses USING (cid) WHERE uid=@p0", uid);
        }

        public int updateStudentStatus(int uid, int sid, string status)
        {
            // There is no course in the WHERE clause, so this changes every application from this
            // student to this university.
            return execute("UPDATE applications SET status=@p2 WHERE uid=@p0 AND sid=@p1", uid, sid, status);
        }
    }
}
