/*
 * Wraps ADO.NET access to the tbl_INFOR student table. One object carries a student's fields, and
 * its Select, Insert, Update and Delete methods each open a fresh SqlConnection from the shared
 * CYBERSALE connection string, run one command, and close the connection in a finally block.
 * Insert and Update bind every field property as a parameter, while Update and Delete find the row
 * by PersonalIDNO. Errors never propagate: each method shows the exception text in a message box
 * and returns a partly filled table or false.
 */
using System;
using System.Windows;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;

namespace CSIUltimate
{
    class studentinfoclass
    {
        /// <summary>
        /// Read once, when the class is first touched. If the CYBERSALE entry is missing from the
        /// config, the indexer returns null and the type initializer throws, so every member then
        /// fails with TypeInitializationException.
        /// </summary>
        private static string cybersaleconnection = ConfigurationManager.ConnectionStrings["CYBERSALE"].ConnectionString;

        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string FathersContact { get; set; }
        /// <summary>
        /// Most fields are typed object, so AddWithValue picks the SQL type from whatever runtime
        /// value is stored. For example, a DateTime in DOB becomes a datetime parameter and a
        /// string becomes nvarchar.
        /// </summary>
        public object MothersContact { get; set; }
        public object RelativeContact { get; set; }
        public object EmailAdd { get; set; }
        public object DOB { get; set; }
        public object ResidenceAdd { get; set; }
        /// <summary>
        /// Row key used by Update and Delete. Insert leaves it out of the column list, so the value
        /// set here is ignored when inserting.
        /// </summary>
        public int PersonalIDNO { get; set; }
        public object Disability { get; set; }
        public object State { get; set; }
       public object StudentGender { get; set; }
        public object StudentPhone { get; set; }
        public object Nationality { get; set; }
        public object DateOfAdmin { get; set; }
        public object PhotoPath { get; set; }
        public byte[] Photo { get; set; }

        /// <summary>
        /// Returns every row of tbl_INFOR as a DataTable named after the table. On failure the
        /// error is shown and the table comes back with whatever rows were filled, often none, so
        /// callers cannot tell an error from an empty table.
        /// </summary>
        public DataTable Select()
        {
            SqlConnection conn = new SqlConnection(cybersaleconnection);
            DataTable dt = new DataTable("tbl_INFOR");
            try
            {
                string sql = "SELECT * FROM tbl_INFOR";
                SqlCommand cmd = new SqlCommand(sql, conn);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // The connection is new and therefore closed here, so it is always opened; Fill
                // would otherwise open and close it on its own.
                if (conn.State == ConnectionState.Closed)
                    conn.Open();
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CSI MESSAGE", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                conn.Close();
            }
            return dt;
        }

        /// <summary>
        /// Works entirely from the argument, not from this instance. Returns true only when the
        /// insert reports at least one affected row; a database error shows a message box and
        /// returns false.
        /// </summary>
        public bool Insert(studentinfoclass info)
        {
            bool isSuccess = false;
            SqlConnection conn = new SqlConnection(cybersaleconnection);
            try
            {
                string sql = "INSERT INTO tbl_INFOR (FirstName, MiddleName, LastName, FathersContact, MothersContact, RelativeContact, EmailAdd, DOB, ResidenceAdd, Disability, State, StudentPhone, StudentGender, Nationality, DateOfAdmin, PhotoPath, Photo) VALUES (@FirstName, @MiddleName, @LastName, @FathersContact, @MothersContact, @RelativeContact, @EmailAdd, @DOB, @ResidenceAdd, @Disability, @State, @StudentPhone, @StudentGender, @Nationality, @DateOfAdmin, @PhotoPath, @Photo)";
                SqlCommand cmd = new SqlCommand(sql, conn);
                // A property left null (rather than DBNull.Value) is treated by SqlClient as a
                // parameter that was not supplied, so the insert fails, lands in the catch and
                // returns false.
                cmd.Parameters.AddWithValue("@FirstName", info.FirstName);
                cmd.Parameters.AddWithValue("@MiddleName", info.MiddleName);
                cmd.Parameters.AddWithValue("@LastName", info.LastName);
                cmd.Parameters.AddWithValue("@FathersContact", info.FathersContact);
                cmd.Parameters.AddWithValue("@MothersContact", info.MothersContact);
                cmd.Parameters.AddWithValue("@RelativeContact", info.RelativeContact);
                cmd.Parameters.AddWithValue("@EmailAdd", info.EmailAdd);
                cmd.Parameters.AddWithValue("@DOB", info.DOB);
                cmd.Parameters.AddWithValue("@ResidenceAdd", info.ResidenceAdd);
                cmd.Parameters.AddWithValue("@Disability", info.Disability);
                cmd.Parameters.AddWithValue("@State", info.State);
                cmd.Parameters.AddWithValue("@StudentPhone", info.StudentPhone);
                cmd.Parameters.AddWithValue("@StudentGender", info.StudentGender);
                cmd.Parameters.AddWithValue("@Nationality", info.Nationality);
                cmd.Parameters.AddWithValue("@DateOfAdmin", info.DateOfAdmin);
                cmd.Parameters.AddWithValue("@PhotoPath", info.PhotoPath);
                cmd.Parameters.AddWithValue("@Photo", info.Photo);
                if (conn.State == ConnectionState.Closed)
                    conn.Open();
                int rows = cmd.ExecuteNonQuery();
                if (rows > 0)
                    isSuccess = true;
                else
                    isSuccess = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CSI MESSAGE", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                conn.Close();
            }
            return isSuccess;
        }

        /// <summary>
        /// Overwrites every column of the row whose PersonalIDNO matches info.PersonalIDNO, so the
        /// caller must fill all properties, photo included, not only the changed ones. No matching
        /// row gives 0 affected rows and false, the same result as an error.
        /// </summary>
        public bool Update(studentinfoclass info)
        {
            bool isSuccess = false;
            SqlConnection conn = new SqlConnection(cybersaleconnection);
            try
            {
                string sql = "UPDATE tbl_INFOR SET FirstName=@FirstName, MiddleName=@MiddleName, LastName=@LastName, FathersContact=@FathersContact, MothersContact=@MothersContact, RelativeContact=@RelativeContact, EmailAdd=@EmailAdd, DOB=@DOB, ResidenceAdd=@ResidenceAdd, Disability=@Disability, State=@State, StudentPhone=@StudentPhone, StudentGender=@StudentGender, Nationality=@Nationality, DateOfAdmin=@DateOfAdmin, PhotoPath=@PhotoPath, Photo=@Photo WHERE PersonalIDNO=@PersonalIDNO";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@FirstName", info.FirstName);
                cmd.Parameters.AddWithValue("@MiddleName", info.MiddleName);
                cmd.Parameters.AddWithValue("@LastName", info.LastName);
                cmd.Parameters.AddWithValue("@FathersContact", info.FathersContact);
                cmd.Parameters.AddWithValue("@MothersContact", info.MothersContact);
                cmd.Parameters.AddWithValue("@RelativeContact", info.RelativeContact);
                cmd.Parameters.AddWithValue("@EmailAdd", info.EmailAdd);
                cmd.Parameters.AddWithValue("@DOB", info.DOB);
                cmd.Parameters.AddWithValue("@ResidenceAdd", info.ResidenceAdd);
                cmd.Parameters.AddWithValue("@Disability", info.Disability);
                cmd.Parameters.AddWithValue("@State", info.State);
                cmd.Parameters.AddWithValue("@StudentPhone", info.StudentPhone);
                cmd.Parameters.AddWithValue("@StudentGender", info.StudentGender);
                cmd.Parameters.AddWithValue("@Nationality", info.Nationality);
                cmd.Parameters.AddWithValue("@DateOfAdmin", info.DateOfAdmin);
                cmd.Parameters.AddWithValue("@PhotoPath", info.PhotoPath);
                cmd.Parameters.AddWithValue("@Photo", info.Photo);
                cmd.Parameters.AddWithValue("PersonalIDNO", info.PersonalIDNO);
                if (conn.State == ConnectionState.Closed)
                    conn.Open();
                int rows = cmd.ExecuteNonQuery();
                if (rows > 0)
                    isSuccess = true;
                else
                    isSuccess = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CSI MESSAGE", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                conn.Close();
            }
            return isSuccess;
        }

        /// <summary>
        /// Removes the row matching info.PersonalIDNO; no other property is read. For example,
        /// info.PersonalIDNO = 7 with no such row returns false without a message, while a database
        /// error shows one and also returns false.
        /// </summary>
        public bool Delete(studentinfoclass info)
        {
            bool isSuccess = false;
            SqlConnection conn = new SqlConnection(cybersaleconnection);
            try
            {
                string sql = "DELETE FROM  tbl_INFOR WHERE PersonalIDNO=@PersonalIDNO";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@PersonalIDNO", info.PersonalIDNO);
                if (conn.State == ConnectionState.Closed)
                    conn.Open();
                int rows = cmd.ExecuteNonQuery();
                if (rows > 0)
                    isSuccess = true;
                else
                    isSuccess = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CCM MESSAGE", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                conn.Close();
            }
            return isSuccess;
        }
    }
}
