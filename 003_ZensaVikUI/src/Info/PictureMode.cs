/*
 * Keeps pictures in a local cache matched with remote services. Full-size files and
 * "ico_"-prefixed thumbnails live under App_Data\PictureLib in the application base directory. A
 * Jet database file, LocalDB.mdb, holds one LocalReceivingPicture row per picture, with an
 * Uploaded flag and an UploadedDate. On a read, the server's uploaded date is compared with the
 * local row: a newer server copy or a missing file is downloaded and cached through
 * DownloadPicture, and otherwise the file is read from disk. SyncLocalPicture applies a dataset's
 * added, modified and deleted rows to the files and table, and Upload then sends one pending
 * picture per call. A static UploadCompleted flag, shared by all instances, lets the
 * pending-picture queries be skipped.
 */
using System;
using System.IO;
using System.Data;
using ZensaVik.DataEntity;
using System.Drawing;
using System.Data.OleDb;
using ZensaVik.UI.Business.ReceivingOrderWS;
using ZensaVik.UI.Info.PictureWS;

namespace ZensaVik.UI.Info
{
    public class PictureMode
    {
        /// <summary>
        /// Static, so every instance shares the one string, which is built on the first read of
        /// ConnString.
        /// </summary>
        private static string _ConnString;
        public string ConnString {
            get {
                if (string.IsNullOrEmpty(_ConnString)) {
                    // The {0} placeholder is filled in just below with the path of LocalDB.mdb in
                    // the base directory; Mode=Share Deny None lets other connections open the
                    // same file at the same time.
                    _ConnString = "Provider=Microsoft.Jet.OLEDB.4.0;Password=;User ID=Admin;Data Source={0};Mode=Share Deny None;";
                    string mdbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LocalDB.mdb");
                    _ConnString = string.Format(_ConnString, mdbPath);
                }
                return PictureMode._ConnString;
            }
        }

        /// <summary>
        /// 是否服务器上最新图片
        /// </summary>
        /// <param name="picName"></param>
        /// <returns></returns>
        public bool LatestPictureInServer(string picName)
        {
            // Both dates start at MinValue, so when no local row exists any real server date
            // counts as newer and the picture is downloaded.
            DateTime serverTime = DateTime.MinValue;
            DateTime localTime = DateTime.MinValue;
            
            //
            // 取服务器图片修改日期
            using (ReceivingOrderServiceClient client = new ReceivingOrderServiceClient()) {
                serverTime = client.GetUploadedDate(picName);
                // Rebuilding from the parts drops milliseconds, so a server value of 12:00:05.700
                // becomes 12:00:05 and can equal the whole-second value read back from the
                // database.
                serverTime = new DateTime(serverTime.Year, serverTime.Month, serverTime.Day, serverTime.Hour, serverTime.Minute, serverTime.Second);
            }

            //
            // 取本地图片修改日期
            DataRow localRow = GetPicRow(picName);
            if (localRow != null) {
                localTime = (DateTime)localRow["UploadedDate"];
                // The local value is truncated the same way, so both sides of the comparison below
                // are at whole seconds.
                localTime = new DateTime(localTime.Year, localTime.Month, localTime.Day, localTime.Hour, localTime.Minute, localTime.Second);                
            }
                        
            // True only when the server copy is strictly newer: server 12:00:06 against local
            // 12:00:05 gives true, and equal times give false, so the cached file is kept.
            return serverTime > localTime;
        }

        /// <summary>
        /// 取图片数据
        /// </summary>
        /// <param name="picName"></param>
        /// <returns></returns>
        public byte[] GetPictureData(string picName)
        {
            byte[] picData;

            //
            // 检查本地图片是否是最新

            bool fromService = false;
            // GetPicturePath also creates the PictureLib folder if it is missing, so later writes
            // into it do not fail on a missing directory.
            string picturePath = GetPicturePath(picName);
            // Each read makes a service call for the server date. The file is also fetched from
            // the service when the local row is current but the file itself has gone.
            if (this.LatestPictureInServer(picName)) {
                fromService = true;
            }
            else {
                if (File.Exists(picturePath) == false) {
                    fromService = true;
                }
            }

            //
            // 更新本地图片
            if (fromService) {
                
                // 图片数据
                using (PictureServiceClient pictureClient = new PictureServiceClient()) {
                    picData = pictureClient.GetPictureData(picName);
                }

                // 图片修改时间
                DateTime uploadedDate;
                using (ReceivingOrderServiceClient receivingOrderClient = new ReceivingOrderServiceClient()) {
                    // This date is stored in the local row, so the next LatestPictureInServer
                    // comparison finds the two dates equal and keeps the cached copy.
                    uploadedDate = receivingOrderClient.GetUploadedDate(picName);
                }

                // 下载图片、缩略图至本地，维护LocalReceivingPicture表
                DownloadPicture(picName, picData, uploadedDate);
            }
            else {
                picData = File.ReadAllBytes(picturePath);
            }
            
            return picData;
        }

        /// <summary>
        /// Uses the same freshness test as GetPictureData, but a downloaded thumbnail is only
        /// returned: no file is written and the local row is not updated. The existence check is
        /// made on the full-size file, while the cached bytes are read from the "ico_" thumbnail
        /// path.
        /// </summary>
        public byte[] GetThumbnailData(string picName)
        {
            byte[] picData;

            bool fromService = false;
            string picturePath = GetPicturePath(picName);
            string thumbPath = this.GetThumbPath(picName);
            if (this.LatestPictureInServer(picName)) {
                fromService = true;
            }
            else {
                if (File.Exists(picturePath) == false) {
                    fromService = true;
                }
            }
            
            if (fromService) {
                using (PictureServiceClient pictureClient = new PictureServiceClient()) {
                    picData = pictureClient.GetThumbnailData(picName);
                }
            }
            else {
                picData = File.ReadAllBytes(thumbPath);
            }
            
            return picData;
        }
                
        /// <summary>
        /// Goes through GetPictureData, so this call may download and cache the picture before
        /// turning the bytes into an Image.
        /// </summary>
        public Image GetPicture(string picName)
        {
            byte[] picBytes = this.GetPictureData(picName);
            return this.ConvertToImage(picBytes);
        }

        /// <summary>
        /// GDI+ needs the source stream to stay open for as long as the Image is in use, so the
        /// MemoryStream is not disposed here.
        /// </summary>
        public Image ConvertToImage(byte[] _picData)
        {
            MemoryStream ms = new MemoryStream(_picData);
            return Image.FromStream(ms);
        }
        
        /// <summary>
        /// GetThumbnailImage requires an abort delegate, and this one returns false.
        /// </summary>
        private Boolean ThumbnailCallback()
        {
            return false;
        }
        /// <summary>
        /// Scales the image to fit inside a w×h box and keeps its aspect ratio, so the longer side
        /// takes the requested size. For example, 800×600 into 150×150 keeps w = 150 and sets h =
        /// 150·600/800 = 112.5, which Convert.ToInt32 rounds to even, giving 112. Square images
        /// take the else branch and get w = h.
        /// </summary>
        private byte[] ConvertToThumbnail(byte[] _picData, int w, int h)
        {
            // A null input yields null rather than an exception.
            if (_picData == null) { return null; }
            Image image = this.ConvertToImage(_picData);

            Image.GetThumbnailImageAbort callback;
            callback = new Image.GetThumbnailImageAbort(ThumbnailCallback);

            if (image.Width > image.Height) {
                //width不变
                h = Convert.ToInt32(w * image.Height * 1.0 / image.Width);
            }
            else {
                //height不变
                w = Convert.ToInt32(image.Width * h * 1.0 / image.Height);
            }

            // IntPtr.Zero is the callback-data argument that GetThumbnailImage requires.
            Image _thumb = image.GetThumbnailImage(w, h, callback, IntPtr.Zero);

            return this.ConvertToBytes(_thumb);
        }
        /// <summary>
        /// Encodes an Image to bytes by saving it to a temporary file and reading that file back
        /// whole.
        /// </summary>
        public byte[] ConvertToBytes(Image _image)
        {
            String filePath = "";

            Stream stream = null;
            byte[] picData = null;

            try {
                // GetTempFileName creates an empty file with a unique name, and the Save below
                // overwrites it.
                filePath = Path.GetTempFileName();
                _image.Save(filePath);
                stream = File.Open(filePath, FileMode.Open);
                if (stream != null) {
                    // The buffer is sized from the file length, and the whole file is then read in
                    // a single Read call.
                    picData = new byte[stream.Length];
                    stream.Read(picData, 0, picData.Length);
                }
                else {
                    picData = new byte[0];
                }

            }
            catch (Exception ex) {
                throw ex;
            }
            finally {
                // The stream is closed before File.Delete because the delete would fail while a
                // handle to the file is still open.
                stream.Close();
                File.Delete(filePath);
                stream.Dispose();
            }

            return picData;
        }

        //
        // 本地图片处理
        //
        public void SyncLocalPicture(ReceivingOrderDataSet.ReceivingPictureDataTable receivingPictureTable)
        {
            String picName;

            // Only rows in the Added, Modified or Deleted state cause work; a modified row is also
            // skipped unless its IsModified is true.
            foreach (ReceivingOrderDataSet.ReceivingPictureRow row in receivingPictureTable.Rows) {
                if (row.RowState == DataRowState.Added) {
                    //添加新图片
                    this.InsertLocalPicture(row.PicName, row.PicData);
                }
                else if (row.RowState == DataRowState.Modified && row.IsModified) {
                    //修改了图片
                    this.UpdateLocalPicture(row.PicName, row.PicData);
                }
                else if (row.RowState == DataRowState.Deleted) {
                    //删除了图片
                    picName = row["PicName", DataRowVersion.Original].ToString();
                    // A deleted row's current values can no longer be read, so the name on the
                    // line above is taken from the Original version.
                    this.DeleteLocalPicture(picName);
                }
            }

            // The inserts and updates above leave rows marked as not uploaded, so the flag is
            // cleared to make the next GetUnuploadPictureRow or GetUnuploadPictureCount query the
            // database again.
            UploadCompleted = false;
        }

        /// <summary>
        /// Saves the full image and a thumbnail fitted to 150×150, then inserts a row marked not
        /// uploaded, dated with Utility.GetServerDateTime.
        /// </summary>
        private void InsertLocalPicture(string picName, byte[] picData)
        {
            //将图片存储到App_Data/PictureLib文件夹
            string filePath = this.GetPicturePath(picName);
            Image picFile = this.ConvertToImage(picData);

            //保存
            picFile.Save(filePath);

            //生成缩略图
            string thumbPath = this.GetThumbPath(picName);
            // The thumbnail bytes go through ConvertToThumbnail and are then decoded again, so the
            // file is saved through Image.Save just like the full picture.
            byte[] picData2 = this.ConvertToThumbnail(picData, 150, 150);
            Image picFile2 = this.ConvertToImage(picData2);
           
            //保存缩略图
            picFile2.Save(thumbPath);

            //维护LocalReceivingPicture表
            DateTime serverTime = Utility.GetServerDateTime();
            // OleDb binds ? placeholders by the order in which parameters are added and ignores
            // their names, so the three Adds below must stay in column order.
            string sql = @"insert into LocalReceivingPicture (PicName, Uploaded, UploadedDate) values (?, ?, ?)";
            OleDbConnection localConnection = new OleDbConnection(this.ConnString);
            OleDbCommand localCommand = new OleDbCommand(sql, localConnection);
            localCommand.Parameters.Add("@PicName", OleDbType.VarWChar).Value = picName;
            localCommand.Parameters.Add("@Uploaded", OleDbType.Boolean).Value = false;
            localCommand.Parameters.Add("@UploadedDate", OleDbType.Date).Value = serverTime;

            try {
                localConnection.Open();
                localCommand.ExecuteNonQuery();
            }
            catch {
                throw;
            }
            finally {
                // Close sits in finally so the connection is released even when ExecuteNonQuery
                // throws; the catch rethrows the exception unchanged.
                localConnection.Close();
            }
        }

        /// <summary>
        /// Replaces both files for picName and then marks its row as not uploaded with the current
        /// server time.
        /// </summary>
        private void UpdateLocalPicture(string picName, byte[] picData)
        {
            //更新文件
            string filePath = this.GetPicturePath(picName);
            string thumbPath = this.GetThumbPath(picName);

            if (File.Exists(filePath)) {
                File.Delete(filePath);
            }
            if (File.Exists(thumbPath)) {
                File.Delete(thumbPath);
            }

            //保存图片
            Image picFile = this.ConvertToImage(picData);
            picFile.Save(filePath);

            //生成缩略图
            byte[] picData2 = this.ConvertToThumbnail(picData, 150, 150);
            Image picFile2 = this.ConvertToImage(picData2);

            //保存缩略图
            picFile2.Save(thumbPath);

            // This checks whether any row in the table is pending, not only the row for picName.
            // Both branches update the row for picName and set Uploaded to false and UploadedDate
            // to the server time.
            DataRow picRow = this.GetUnuploadPictureRow();
            if (picRow != null) {
                //已有未上传图片，仅更新修改时间

                DateTime serverTime = Utility.GetServerDateTime();
                string sql = @"update LocalReceivingPicture set Uploaded = ?, UploadedDate = ? where PicName = ?";
                OleDbConnection localConnection = new OleDbConnection(this.ConnString);
                OleDbCommand localCommand = new OleDbCommand(sql, localConnection);
                // The order of the Adds must match the ? order in the SQL: Uploaded, then
                // UploadedDate, then PicName.
                localCommand.Parameters.Add("Uploaded", OleDbType.Boolean).Value = false;
                localCommand.Parameters.Add("UploadedDate", OleDbType.Date).Value = serverTime;
                localCommand.Parameters.Add("PicName", OleDbType.VarWChar).Value = picName;

                try {
                    localConnection.Open();
                    localCommand.ExecuteNonQuery();
                }
                catch {
                    throw;
                }
                finally {
                    localConnection.Close();
                }


            }
            else {
                //没有未上传图片

                DateTime serverTime = Utility.GetServerDateTime();
                // Here the false value is written as the literal 0, so only two parameters are
                // bound.
                string sql = @"update LocalReceivingPicture set Uploaded = 0, UploadedDate = ? where PicName = ?";
                OleDbConnection localConnection = new OleDbConnection(this.ConnString);
                OleDbCommand localCommand = new OleDbCommand(sql, localConnection);
                localCommand.Parameters.Add("UploadedDate", OleDbType.Date).Value = serverTime;
                localCommand.Parameters.Add("PicName", OleDbType.VarWChar).Value = picName;
                try {
                    localConnection.Open();
                    localCommand.ExecuteNonQuery();
                }
                catch {
                    throw;
                }
                finally {
                    localConnection.Close();
                }
            }

        }
        
        /// <summary>
        /// Overwrites the cached picture and thumbnail with the downloaded bytes, then writes the
        /// row as already uploaded, dated with the server's uploaded date.
        /// </summary>
        private void DownloadPicture(string picName, byte[] picData, DateTime uploadedDate)
        {
            //更新文件
            string filePath = this.GetPicturePath(picName);
            string thumbPath = this.GetThumbPath(picName);

            if (File.Exists(filePath)) {
                File.Delete(filePath);
            }
            if (File.Exists(thumbPath)) {
                File.Delete(thumbPath);
            }

            //保存图片
            Image picFile = this.ConvertToImage(picData);
            picFile.Save(filePath);

            //生成缩略图
            byte[] picData2 = this.ConvertToThumbnail(picData, 150, 150);
            Image picFile2 = this.ConvertToImage(picData2);

            //保存缩略图
            picFile2.Save(thumbPath);

            //维护LocalReceivingPicture表
            DataRow picRow = this.GetPicRow(picName);

            string sql;
            // With no row for picName the code inserts, and otherwise it updates. Both statements
            // list their ? placeholders as UploadedDate then PicName, so the same two parameters
            // serve either one.
            if (picRow == null) {
                // The literal -1 is how Jet stores a true Boolean, so the row counts as uploaded.
                sql = @"insert into LocalReceivingPicture (Uploaded, UploadedDate,  PicName) values (-1, ?,  ?)";
            }
            else {
                sql = @"update LocalReceivingPicture set Uploaded = -1, UploadedDate = ? where PicName = ?";
            }

            OleDbConnection localConnection = new OleDbConnection(this.ConnString);
            OleDbCommand localCommand = new OleDbCommand(sql, localConnection);
            localCommand.Parameters.Add("UploadedDate", OleDbType.Date).Value = uploadedDate;
            localCommand.Parameters.Add("PicName", OleDbType.VarWChar).Value = picName;

            try {
                localConnection.Open();
                localCommand.ExecuteNonQuery();
            }
            catch {
                throw;
            }
            finally {
                localConnection.Close();
            }

        }

        private void DeleteLocalPicture(String picName)
        {
            //删除文件
            string picturePath = this.GetPicturePath(picName);
            if (File.Exists(picturePath)) {
                File.Delete(picturePath);
            }

            //维护LocalReceivingPicture表
            string sql = @"delete from  LocalReceivingPicture where PicName = ?";
            OleDbConnection localConnection = new OleDbConnection(this.ConnString);
            OleDbCommand localCommand = new OleDbCommand(sql, localConnection);
            localCommand.Parameters.Add("PicName", OleDbType.VarWChar).Value = picName;

            try {
                localConnection.Open();
                localCommand.ExecuteNonQuery();
            }
            catch {
                throw;
            }
            finally {
                localConnection.Close();
            }
        }

        /// <summary>
        /// 得到原图路径
        /// </summary>
        /// <param name="picName"></param>
        /// <returns></returns>
        private string GetPicturePath(string picName) {
            // The file name is picName exactly as given, with no extension added. The folder is
            // checked on every call and created if it is missing.
            string picturePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"App_Data\PictureLib");
            
            if (Directory.Exists(picturePath) == false) {
                Directory.CreateDirectory(picturePath);
            }
            picturePath = Path.Combine(picturePath, picName);

            return picturePath;
        }

        /// <summary>
        /// 得到缩略图路径
        /// </summary>
        /// <param name="picName"></param>
        /// <returns></returns>
        private string GetThumbPath(string picName) {
            string picturePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"App_Data\PictureLib");
            
            if (Directory.Exists(picturePath) == false) {
                Directory.CreateDirectory(picturePath);
            }
            // The thumbnail sits in the same folder as its picture, under the same name with
            // "ico_" in front.
            picturePath = Path.Combine(picturePath, "ico_"+picName); //缩略图在名称前添加"ico_"

            return picturePath;
        }

        /// <summary>
        /// Returns one row that is still marked not uploaded, or null. When the query finds none it
        /// sets UploadedCompleted, and while that flag is set it returns null without touching the
        /// database.
        /// </summary>
        private DataRow GetUnuploadPictureRow()
        {
            DataRow unloadPicRow = null;

            if (!UploadCompleted) {
                // TOP 1 without ORDER BY means the returned pending row is not tied to any
                // particular order.
                string sql = @"select top 1 * from LocalReceivingPicture where Uploaded = false";
                OleDbDataAdapter da = new OleDbDataAdapter(sql, this.ConnString);
                DataTable table = new DataTable("LocalReceivingPicture");
                da.Fill(table);

                //
                // 没有未上传记录，本地图片已全部上传或服务器图片已全部下载至本地，未直接获取文件服务器上有没有最新的文件  
                if (table.Rows.Count > 0) {
                    unloadPicRow = table.Rows[0];
                }
                else {
                    UploadCompleted = true;
                }
            }

            return unloadPicRow;
        }
        
        /// <summary>
        /// Uploads at most one pending picture per call, so a caller that wants to send everything
        /// has to call it repeatedly. Every path shown returns an empty message.
        /// </summary>
        public string Upload()
        {
            string message = "";

            DataRow picRow = this.GetUnuploadPictureRow();
            if (picRow != null) {
                string picName = picRow["PicName"].ToString();
                
                string picPath = this.GetPicturePath(picName);
                byte[] picData = File.ReadAllBytes(picPath);

                //上传图片
                DateTime uploadedDate;
                using (ReceivingOrderServiceClient client = new ReceivingOrderServiceClient()) {
                    // The service returns its uploaded date through the out parameter. Storing
                    // that date locally lets the next LatestPictureInServer comparison find the
                    // local copy current.
                    client.UploadPicture(out uploadedDate, picName, picData);
                }
                                
                //维护LocalReceivingPicture表
                string sql = @"update LocalReceivingPicture set  Uploaded = true, UploadedDate = ? where PicName = ?";
                OleDbConnection localConnection = new OleDbConnection(this.ConnString);
                OleDbCommand localCommand = new OleDbCommand(sql, localConnection);
                // Setting Uploaded to true removes this row from the pending queries, so the next
                // call picks a different picture.
                localCommand.Parameters.Add("UploadedDate", OleDbType.Date).Value = uploadedDate;
                localCommand.Parameters.Add("PicName", OleDbType.VarWChar).Value = picName;

                try {
                    localConnection.Open();
                    localCommand.ExecuteNonQuery();
                }
                catch {
                    throw;
                }
                finally {
                    localConnection.Close();
                }
            }
            else {
                //没有记录，本地图片已全部上传
                UploadCompleted = true;
            }
            return message;
        }

        /// <summary>
        /// Returns the first row whose PicName matches, or null; Fill opens and closes the
        /// connection on its own.
        /// </summary>
        public DataRow GetPicRow(string picName)
        {
            string sql = @"select * from LocalReceivingPicture where PicName = ?";
            OleDbDataAdapter da = new OleDbDataAdapter(sql, this.ConnString);
            da.SelectCommand.Parameters.Add("@PicName", OleDbType.VarWChar).Value = picName;
            DataTable table = new DataTable("LocalReceivingPicture");
            da.Fill(table);

            DataRow localRow = null;
            if (table.Rows.Count > 0) {
                localRow = table.Rows[0];
            }

            return localRow;
        }

        /// <summary>
        /// The name is a GUID in its default hyphenated form with no file extension, which
        /// GetPicturePath then uses as the file name.
        /// </summary>
        public static string NewPictureName()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Returns 0 without querying while UploadCompleted is set. A count of 0 from the database
        /// sets the flag, so later calls also skip the query.
        /// </summary>
        public int GetUnuploadPictureCount() {
            int cnt = 0;

            if (!UploadCompleted) {
                string sql = @"select count(*) from LocalReceivingPicture where Uploaded = false";
                OleDbConnection localConnection = new OleDbConnection(this.ConnString);
                OleDbCommand localCommand = new OleDbCommand(sql, localConnection);

                try {
                    localConnection.Open();
                    object obj = localCommand.ExecuteScalar();
                    cnt = Convert.ToInt32(obj);
                }
                catch {
                    throw;
                }
                finally {
                    localConnection.Close();
                }
            }

            if(cnt == 0) {
                UploadCompleted = true;
            }

            return cnt;
        }
        /// <summary>
        /// Static and private, so one flag serves every PictureMode in the process. It starts false
        /// and is cleared again by SyncLocalPicture.
        /// </summary>
        static bool UploadCompleted { get; set; }
    }
}
