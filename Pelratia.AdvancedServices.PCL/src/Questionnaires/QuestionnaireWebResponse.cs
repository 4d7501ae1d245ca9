/*
 * Carries a questionnaire download from the server, made up of definitions, responses and
 * attachment references, and writes it into the local database and device storage. Each
 * ProcessWebResponse overload takes the payload either as an XElement or as a string that
 * CompressionManager turns into one. Inside a single TransactionCoordinator transaction it
 * bulk-inserts the Definitions elements, then the Responses elements, then saves each attachment
 * into the external public directory. The overload without clearCache inserts only definitions and
 * responses not already stored, while the clearCache overload inserts every element and passes the
 * flag to the bulk commits. Failures are logged, not thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Questionnaires
{
    public class QuestionnaireWebResponse : BaseObject
    {
        /// <summary>
        /// The Definitions, Responses and Attachments properties are not read by the
        /// ProcessWebResponse methods, which work on the XML directly.
        /// </summary>
        DefinitionCollection definitions = new DefinitionCollection();
        public DefinitionCollection Definitions
        {
            get { return definitions; }
            set
            {
                if (OnPropertyChanging(this.definitions, value))
                {
                    definitions = value;
                    OnValidateProperty("Definitions");
                    OnPropertyChanged("Definitions");
                }
            }
        }

        ResponseCollection responses = new ResponseCollection();
        public ResponseCollection Responses
        {
            get { return responses; }
            set
            {
                if (OnPropertyChanging(this.responses, value))
                {
                    responses = value;
                    OnValidateProperty("Responses");
                    OnPropertyChanged("Responses");
                }
            }
        }

        List<QuestionnaireAttachmentWebResponse> attachments = new List<QuestionnaireAttachmentWebResponse>();
        public List<QuestionnaireAttachmentWebResponse> Attachments
        {
            get { return attachments; }
            set
            {
                if (OnPropertyChanging(this.attachments, value))
                {
                    attachments = value;
                    OnValidateProperty("Attachments");
                    OnPropertyChanged("Attachments");
                }
            }
        }

        /// <summary>
        /// Empty override: saving this object writes nothing.
        /// </summary>
        public override void Save()
        {
        }

        private static bool IsWithinDirectory(string directory, string fileName)
        {
            // A null or empty file name counts as inside the directory, so it passes the check and
            // goes on to the save call.
            if (string.IsNullOrEmpty(fileName))
                return true;

            try
            {
                // A null or empty directory resolves against the current directory.
                string basePath = Path.GetFullPath(string.IsNullOrEmpty(directory) ? "." : directory);
                string fullPath = Path.GetFullPath(Path.Combine(basePath, fileName));

                // A trailing separator is added so a sibling that only shares the prefix fails the
                // check. With base /data/docs, ../docs2/a.pdf resolves to /data/docs2/a.pdf, which
                // does not start with /data/docs/ and is rejected. By contrast, sub/a.pdf resolves
                // to /data/docs/sub/a.pdf and is accepted.
                if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()) && !basePath.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
                    basePath += Path.DirectorySeparatorChar;

                // The ordinal comparison is case-sensitive, so a path that differs from the base
                // only in letter case is rejected.
                return fullPath.StartsWith(basePath, StringComparison.Ordinal);
            }
            catch (Exception)
            {
                // A path that GetFullPath or Combine cannot handle, such as one with invalid
                // characters, is rejected instead of throwing.
                return false;
            }
        }

        public static void ProcessWebResponse(string uncompressedString)
        {
            // Converts the string to an XElement through CompressionManager and delegates;
            // conversion errors are not caught in this method.
            ProcessWebResponse(CompressionManager.XElementCollectionFromCompressedXml(uncompressedString));
        }

        public static void ProcessWebResponse(XElement xml)
        {
            try
            {
                // Both are resolved before the transaction opens, so a failure here skips all
                // processing and reaches the outer handler.
                IFileHelper fileHelper = DependencyService.Get<IFileHelper>();
                string externalWorkingDirectory = fileHelper.GetExternalStoragePublicDirectory();
                // PCL objects
                using (TransactionCoordinator tc = TransactionCoordinator.NewTransactionCoordinator())
                {
                    try
                    {
                        tc.BeginTransaction();
                        {
                            var definitionCollection = new DefinitionCollection();

                            // Save definitions
                            definitionCollection.BeginBulkInsert(tc.Transaction);
                            // A missing Definitions, Responses or Attachments element makes
                            // Element return null and the loop throw, which rolls back everything
                            // inserted so far.
                            foreach (XElement util in xml.Element("Definitions").Elements())
                            {
                                // Only inserts if doesn't currently exist
                                if (!Definition.Exists(DataField.GetValue<Int64>(util.Element("Id"), true), tc.Transaction))
                                {
                                    definitionCollection.BulkInsert(util);
                                }
                            }
                            // Commits the definition batch with false, the same parameter the
                            // clearCache overload fills from its argument.
                            definitionCollection.BulkCommit(false);

                            // Save responses
                            var responseCollection = new ResponseCollection();
                            responseCollection.BeginBulkInsert(tc.Transaction);
                            foreach (XElement rsp in xml.Element("Responses").Elements())
                            {
                                // Only inserts if doesn't currently exist
                                if (!Response.Exists(DataField.GetValue<string>(rsp.Element("ResponseIdentifier"), true), tc.Transaction))
                                {
                                    // Responses are checked for existence by their
                                    // ResponseIdentifier element rather than by an Id.
                                    responseCollection.BulkInsert(rsp);
                                }
                            }
                            responseCollection.BulkCommit(false);

                            // Download and save attachments
                            foreach (XElement xElement in xml.Element("Attachments").Elements())
                            {
                                string attachmentUrl = DataField.GetValue<string>(xElement.Element("Url"), true);
                                string userFilename = DataField.GetValue<string>(xElement.Element("UserFilename"), true);

                                // An attachment whose file name would resolve outside the external
                                // directory is skipped without logging, and the remaining
                                // attachments are still processed.
                                if (!IsWithinDirectory(externalWorkingDirectory, userFilename))
                                {
                                    continue;
                                }

                                // separtes processing due to main thread use
                                if (Device.RuntimePlatform != Device.iOS)
                                {
                                    // Off iOS the asynchronous save is called, and on iOS the
                                    // synchronous one. Both writes happen outside the database
                                    // transaction, so a later rollback leaves already-saved files
                                    // in place.
                                    fileHelper.SaveFileFromUrlAsync(attachmentUrl, externalWorkingDirectory, userFilename);
                                }
                                else
                                {
                                    fileHelper.SaveFileFromUrl(attachmentUrl, externalWorkingDirectory, userFilename);
                                }
                            }
                        }
                        // Commit is reached only after every definition, response and attachment
                        // step has run without throwing.
                        tc.Commit();
                    }
                    catch (Exception ex)
                    {
                        // Any error inside the transaction rolls back the inserts and is logged;
                        // the caller receives no exception or result that signals the failure.
                        tc.Rollback();
                        ErrorLogger.WriteLog(ex);
                    }
                    finally
                    {
                        // Finish runs whether the transaction committed or rolled back.
                        tc.Finish();
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the transaction, such as those from resolving the file
                // helper or its directory.
                ErrorLogger.WriteLog(ex);
            }
        }

        public static void ProcessWebResponse(string uncompressedString, bool clearCache)
        {
            // Same conversion as the single-argument string overload, with clearCache passed
            // through.
            ProcessWebResponse(CompressionManager.XElementCollectionFromCompressedXml(uncompressedString), clearCache);
        }
        
        public static void ProcessWebResponse(XElement xml, bool clearCache)
        {
            try
            {
                IFileHelper fileHelper = DependencyService.Get<IFileHelper>();
                string externalWorkingDirectory = fileHelper.GetExternalStoragePublicDirectory();

                // These record whether any element was seen, so each bulk commit runs only when
                // its section was non-empty.
                bool dChanges = false;
                bool rChanges = false;

                // PCL objects
                using (TransactionCoordinator tc = TransactionCoordinator.NewTransactionCoordinator())
                {
                    try
                    {
                        tc.BeginTransaction();
                        {
                            var definitionCollection = new DefinitionCollection();

                            // Save definitions
                            definitionCollection.BeginBulkInsert(tc.Transaction);
                            foreach (XElement util in xml.Element("Definitions").Elements())
                            {
                                dChanges = true; // Don't know if the element will have new pks or not, so assume it does.
                                // Unlike the other overload, no Exists check is made, so every
                                // element is passed to BulkInsert.
                                definitionCollection.BulkInsert(util);
                            }

                            if (dChanges)
                            {
                                // With an empty Definitions element, the definition commit, and
                                // with it clearCache, is skipped. Example: zero definitions and
                                // two responses commit only the response batch.
                                definitionCollection.BulkCommit(clearCache);
                            }


                            // Save responses
                            var responseCollection = new ResponseCollection();
                            responseCollection.BeginBulkInsert(tc.Transaction);
                            foreach (XElement rsp in xml.Element("Responses").Elements())
                            {
                                rChanges = true;    // Don't know if the element will have new pks or not, so assume it does.

                                responseCollection.BulkInsert(rsp);
                            }

                            if (rChanges)
                            {
                                // clearCache is forwarded to the response commit as well.
                                responseCollection.BulkCommit(clearCache);
                            }

                            // Download and save attachments
                            foreach (XElement xElement in xml.Element("Attachments").Elements())
                            {
                                string attachmentUrl = DataField.GetValue<string>(xElement.Element("Url"), true);
                                string userFilename = DataField.GetValue<string>(xElement.Element("UserFilename"), true);

                                // Attachment handling matches the other overload: names that
                                // escape the directory are skipped.
                                if (!IsWithinDirectory(externalWorkingDirectory, userFilename))
                                {
                                    continue;
                                }

                                // separtes processing due to main thread use
                                if (Device.RuntimePlatform != Device.iOS)
                                {
                                    fileHelper.SaveFileFromUrlAsync(attachmentUrl, externalWorkingDirectory, userFilename);
                                }
                                else
                                {
                                    fileHelper.SaveFileFromUrl(attachmentUrl, externalWorkingDirectory, userFilename);
                                }
                            }
                        }
                        // One commit covers both bulk batches.
                        tc.Commit();
                    }
                    catch (Exception ex)
                    {
                        // A failure rolls back both batches and is logged, and nothing propagates
                        // to the caller.
                        tc.Rollback();
                        ErrorLogger.WriteLog(ex);
                    }
                    finally
                    {
                        tc.Finish();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
    }

    /// <summary>
    /// To capture information regarding files previously downloaded to server
    /// </summary>
    public class QuestionnaireAttachmentWebResponse: BaseObject
    {
        string url;
        /// <summary>
        /// Address from which the attachment file is downloaded.
        /// </summary>
        public string Url
        {
            get { return url; }
            set
            {
                if (OnPropertyChanging(this.url, value))
                {
                    url = value;
                    OnValidateProperty("Url");
                    OnPropertyChanged("Url");
                }
            }
        }

        string userFilename;
        /// <summary>
        /// Corresponds to the UserFilename element that ProcessWebResponse checks with
        /// IsWithinDirectory before saving.
        /// </summary>
        public string UserFilename
        {

            get { return userFilename; }
            set
            {
                if (OnPropertyChanging(this.userFilename, value))
                {
                    userFilename = value;
                    OnValidateProperty("UserFilename");
                    OnPropertyChanged("UserFilename");
                }
            }
        }
    }
}
