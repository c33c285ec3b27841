/*
 * Collects a feedback message, e-mail, category and optional file, and posts them to a web service
 * without blocking the window. ValidateFeedback gathers the form fields, and Sendfile uploads them
 * on a worker thread. ChooseOutput then reads the reply: "Okay" moves the layout to Step3_State,
 * and anything else shows an error and closes the window. BrowseFile only fills the path box that
 * Sendfile reads.
 */
using DralaDex.Classes;
using DralaDex.Framework;
using Peltalix.FilesHandler;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;
using System.Web;
using System.Windows;
using System.Windows.Controls;

namespace DralaDex.Views
{
    public partial class Feedback : PeltalixWindow
    {
        /// <summary>
        /// Identifier supplied by the caller and sent with every submission under the key "uiid".
        /// </summary>
        readonly string _uuid;
        public Feedback(string uuid)
        {
            this.InitializeComponent();
            _uuid = uuid;
        }

        void CloseWindow(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        void ValidateFeedback(object sender, RoutedEventArgs e)
        {
            var queryString = HttpUtility.ParseQueryString(string.Empty);
            queryString["uiid"] = _uuid;
            queryString["message"] = this.FeedbackTextarea.Text;
            queryString["email"] = this.Email.Text;
            // The category sent is the selected item's Tag, not its visible text. An item must be
            // selected, because the cast result and Tag are used unchecked.
            queryString["category"] = (this.Category.SelectedItem as ComboBoxItem).Tag.ToString();
            Sendfile(queryString);
        }

        void Sendfile(NameValueCollection nvc)
        {
            // The path is read here on the UI thread, because WPF controls cannot be read from the
            // worker thread below.
            string attachmentPath = this.FileAddress.Text;
            System.Threading.Thread t = new System.Threading.Thread(() =>
            {

                try
                {
                    
                    List<UploadFile> files= new List<UploadFile>();
                    // An empty path sends only the form fields. Otherwise the file is opened and
                    // added as a binary part named "at".
                    if (attachmentPath.Length > 0)
                    {
                        var fileInfo=new System.IO.FileInfo(attachmentPath);
                        files.Add(new UploadFile { ContentType = "application/octet-stream", Filename = fileInfo.Name, Name = "at", Stream = fileInfo.OpenRead() });
                    }
                    byte[] responseArray = UploadFile.UploadFiles("http://feedback-service.example/submit.php", files, nvc);
                    ChooseOutput(new string(Encoding.UTF8.GetChars(responseArray)));
                }
                catch
                {
                    // Any exception, such as a missing file or a network failure, gives the same
                    // notice as a rejected reply. The close is queued to the UI thread through the
                    // dispatcher.
                    MessageBox.Show("An error occured, your feedback haven't been submited. Sorry for the incovenience.",
                                "Peltalix feedback", MessageBoxButton.OK,
                                MessageBoxImage.Error);
                    Dispatcher.BeginInvoke((Action)delegate()
                    {
                        Close();
                    });
                }
            });
            t.Start();
        }

        void ChooseOutput(string resp)
        {
            string strippedResp = resp.Trim();
            // Only an exact "Okay" after trimming counts as success: "Okay\r\n" passes, but "okay"
            // or "OK" does not.
            if(strippedResp=="Okay")
            {
                Dispatcher.BeginInvoke((Action)delegate()
                {
                    // This runs on the worker thread, so the state change is queued to the UI
                    // thread.
                    VisualStateManager.GoToElementState(this.LayoutRoot, "Step3_State", true);
                });

            }
            else
            {
                MessageBox.Show("An error occured, your feedback haven't been submited. Sorry for the incovenience.",
                                "Peltalix feedback", MessageBoxButton.OK,
                                MessageBoxImage.Error);
                Dispatcher.BeginInvoke((Action)delegate()
                {
                    Close();
                });

            }
        }

        void BrowseFile(object sender, RoutedEventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "All Files (*.*)|*.*";
            openFileDialog.FilterIndex = 0;
            if (openFileDialog.ShowDialog()==true)
            {
                this.FileAddress.Text = openFileDialog.FileName;
            }
        }


    }

}
