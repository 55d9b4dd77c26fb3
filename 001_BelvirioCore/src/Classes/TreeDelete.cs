/*
 * Deletes a tree node through the Tree_Delete database call, then removes from disk each file that
 * call reports, and returns the id the caller should go to next. That id is the parent of the
 * first reported row; it falls back to treeId when no rows come back or the parent is 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.XPath;
using _BelvirioData;
using System.Web;
using System.IO;

namespace _BelvirioCore.Classes
{
    public static class TreeDelete
    {
        public static long Delete(HttpContext context, long treeId, bool deletePermently, string loggedInDisplayName, long redirectAliasTreeId)
        {
            // The database rows are gone before any file is touched; a file that fails to delete
            // is only logged and does not undo the database change.
            List<Tree_DeleteResult> deletedfiles = HelperInternal.DataConnection.Tree_Delete(treeId, deletePermently, loggedInDisplayName, redirectAliasTreeId).ToList();

            long actualReturn = treeId;

            if (deletedfiles.Count > 0)
            {
                // Only the first row's parent is used, and it must have a value.
                actualReturn = deletedfiles.FirstOrDefault().ParentId.Value;

                // sql will have deleted the rows from the tree now we need to remove the files on disk
                foreach (Tree_DeleteResult file in deletedfiles)
                {
                    // Rows lacking a folder or a file name have nothing on disk to remove and are
                    // skipped.
                    if (!string.IsNullOrEmpty(file.FolderLocation) && !string.IsNullOrEmpty(file.FileName))
                    {
                        // The parts are joined with no separator, so FolderLocation must already
                        // end in one; the result is a virtual path for MapPath.
                        string path = string.Format("{0}{1}", file.FolderLocation, file.FileName);

                        try
                        {
                            // file may have been deleted
                            if (File.Exists(context.Server.MapPath(path)))
                                File.Delete(context.Server.MapPath(path));
                        }
                        catch (Exception ex)
                        {
                            // Logged, and the loop moves on so the remaining files are still
                            // processed.
                            HelperInternal.LogWarning(ex, 64978117);
                        }

                        // if folder is an image we need to make sure we've deleted the original as well
                        if (path.Contains("_thumb"))
                        {
                            try
                            {
                                // file may have been deleted
                                if (File.Exists(context.Server.MapPath(path.Replace("_thumb", "_orig"))))
                                    File.Delete(context.Server.MapPath(path.Replace("_thumb", "_orig")));
                            }
                            catch (Exception ex)
                            {
                                HelperInternal.LogWarning(ex, 127174970);
                            }
                        }
                    }
                }

            }

            if (actualReturn == 0)
                actualReturn = treeId;

            return actualReturn;
        }

        
    }
}
