/*
 * Downloads an XML score file from the address typed into URITextBox and deserializes it through
 * ClassFactory. It then shows the object serialized back to XML in OutputTextBlock. The click
 * handler only starts an asynchronous download, and wc_OpenReadCompleted does the parsing later
 * when the data arrives. Failures at either stage are reported through DisplayError, except
 * download errors, which go to the text block.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Net;

using LiquidTechnologies.Runtime.Silverlight50;
using Zalrevel.ScoreFileLib;
namespace ScoreFileLib
{
    public partial class Page : UserControl
    {
        public Page()
        {
            InitializeComponent();
        }

        private void LoadXML_Click(object sender, RoutedEventArgs e)
        {
            // This try covers only starting the request, such as a malformed address rejected by
            // the Uri constructor; download failures arrive later in the completion handler.
            try
            {
            /*Open a stream to download the file*/
            WebClient wc = new WebClient();
            // The handler is attached before OpenReadAsync is called so that the completion event
            // is not missed.
            wc.OpenReadCompleted += new OpenReadCompletedEventHandler(wc_OpenReadCompleted);
            wc.OpenReadAsync(new Uri(URITextBox.Text));
            }
            catch (Exception ex)
            {
                DisplayError(ex);
            }
        }
        private void wc_OpenReadCompleted(object sender, OpenReadCompletedEventArgs e)
        {
            // A failed download is shown inline, using the inner exception's message when there is
            // one and otherwise the outer one.
            if (e.Error != null)
            {
                OutputTextBlock.Text = "Error: " + (e.Error.InnerException ?? e.Error).Message;
                return;
            }

            try
            {
                /* Call the deserializer
                 * This will deserialize the score file from the stream 
                 * and return the base object. */
                XmlObjectBase scoreFile;
                // The factory picks the object type from the stream content, so the result is
                // typed only as the base class.
                scoreFile = ClassFactory.FromXmlStream(e.Result);

                /*Display the deserialized file*/
                OutputTextBlock.Text = scoreFile.ToXml();

                /*Add a break point here, and browse the 'scoreFile' object*/
                scoreFile.ToXmlStream();
            }
            catch (Exception ex)
            {
                DisplayError(ex);
            }
        }

        private void DisplayError(Exception ex)
        {
            string display = "Error - \n";
            // Walks the whole InnerException chain one message per line; an outer "A" wrapping "B"
            // displays "Error - \nA\nB\n".
            while (ex != null)
            {
                display += ex.Message + "\n";
                ex = ex.InnerException;
            }
            MessageBox.Show(display, "Error", MessageBoxButton.OK);
        }
    }
}
