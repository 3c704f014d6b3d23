using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Runtime.InteropServices;

namespace GTCInterface
{
    [ComVisible(true)]
    [Guid("FE7579BC-01B6-4DC2-9D26-7A8E671B2264")]
    public interface IGTCToGTCX
    {
        /// <summary>
        /// Creates GTCx package using input GTC file and references/derived references.
        /// </summary>
        /// <param name="sPathName">Path to store the package in.</param>
        /// <param name="GTCFileName">Path to GTC file.</param>
        /// <param name="IDs">IDs of references of input GTC.</param>
        /// <param name="FullPaths">Full paths of references of input GTC.</param>
        /// <param name="GTCFolder">Folder where GTC file needs to be stored.</param>
        /// <param name="FolderReference">Container folders of references of input GTC.</param>
        void CreatePackage(string sPathName, string GTCFileName, string[] IDs, string[] FullPaths, string GTCFolder, string[] FolderReference);

        /// <summary>
        /// Extracts a single file from the GTCx package.
        /// </summary>
        /// <param name="packagePath">Package path i.e. path of the GTCx file.</param>
        /// <param name="NCID">NCID of the file to be extracted.</param>
        /// <param name="sPathName">Folder path where to extract the package contents to.</param>
        void ExtractPackage(string packagePath, string NCID, string sPathName);

        /// <summary>
        /// Extracts a all files in the GTCx package.
        /// </summary>
        /// <param name="packagePath">Package path i.e. path of the GTCx file.</param>
        /// <param name="strGTCFileName">Path to extracted GTC file.</param>
        /// <param name="strExtractPath">Path of the folder containing all the extrcated contents.</param>
        void ExtractGTCFile(string packagePath, out string strGTCFileName, out string strExtractPath);

        /// <summary>
        /// Gets all external references from the GTCx package.
        /// </summary>
        /// <param name="packagePath">Package path i.e. path of the GTCx file.</param>
        /// <param name="arrIDs">All references' IDs.</param>
        /// <param name="arrReferenceNames">All references' names.</param>
        /// <param name="arrReferenceTypes">All references' container folders.</param>
        void GetExternalReferencesInfo(string packagePath, out string[] arrIDs, out string[] arrReferenceNames, out string[] arrReferenceTypes);
    }

    [ComVisible(true)]
    [Guid("498A2F70-D7C3-4C4D-A164-92E876D6EB41")]
    public class GTCToGTCX : IGTCToGTCX
    {
        /// <summary>
        /// Creates GTCx package using input GTC file and references/derived references.
        /// </summary>
        /// <param name="documentPath">Path to store the package in.</param>
        /// <param name="GTCFileName">Path to GTC file.</param>
        /// <param name="IDs">IDs of references of input GTC.</param>
        /// <param name="FullPaths">Full paths of references of input GTC.</param>
        /// <param name="GTCFolder">Folder where GTC file needs to be stored.</param>
        /// <param name="FolderReference">Container folders of references of input GTC.</param>
        public void CreatePackage(string documentPath, string GTCFileName, string[] IDs, string[] FullPaths, string GTCFolder, string[] FolderReference)
        {
            string packagePathWithName = GTCFileName;
            string package_Relationship_Type = @"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument";
            string reference_Relationship_Type = @"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument";

            // create package uri..
            Uri partUri_GTC = PackUriHelper.CreatePartUri(new Uri(GTCFolder + "/" + Path.GetFileName(documentPath), UriKind.Relative));

            // 1/3:: package GTC file as xml inside package using partUri..
            string appType_GTC = @"data/" + GetFileExtentionName(documentPath);

            // The package is written to GTCFileName, not documentPath; FileMode.Create overwrites
            // any existing file there.
            using (Package package = Package.Open(packagePathWithName, FileMode.Create))
            {
                // create package part for GTC file..
                PackagePart DocumentPart = package.CreatePart(partUri_GTC, appType_GTC, CompressionOption.Normal);

                // copy GTC file content into package part..
                using (FileStream fileStream_GTC = new FileStream(documentPath, FileMode.Open, FileAccess.Read))
                {
                    CopyStream(fileStream_GTC, DocumentPart.GetStream());
                }

                // create package relationship for GTC file..
                package.CreateRelationship(DocumentPart.Uri, TargetMode.Internal, package_Relationship_Type);

                // 2/3:: references to External resources..
                int i = 0;
                foreach (string path in FullPaths)
                {
                    string partName;
                    // A FolderReference entry with an extension is used as the whole part name, so
                    // two references given the same folder name with an extension would collide;
                    // an empty entry files the reference under References/.
                    if (FolderReference[i].Length > 0)
                    {
                        if (Path.HasExtension(FolderReference[i]))
                        {
                            partName = FolderReference[i];
                        }
                        else
                        {
                            // A forward slash separates part folders on every platform, e.g. "Parts"
                            // and "C:\a\b.xml" give "/Parts/b.xml".
                            partName = FolderReference[i] + "/" + Path.GetFileName(path);
                        }
                    }
                    else
                    {
                        partName = @"References/" + Path.GetFileName(path);
                    }
                    Uri reference_Uri = PackUriHelper.CreatePartUri(new Uri(partName, UriKind.Relative));

                    // create package part for EXRs..
                    PackagePart reference_Part = package.CreatePart(reference_Uri, "text/xml", CompressionOption.Normal);

                    using (var fileStream_EXR = new FileStream(path, FileMode.Open, FileAccess.Read))
                    {
                        CopyStream(fileStream_EXR, reference_Part.GetStream());
                    }
                    // create package relationship for EXRs..
                    DocumentPart.CreateRelationship(reference_Part.Uri, TargetMode.Internal, reference_Relationship_Type, IDs[i++]);
                }
            }
        }

        /// <summary>
        /// Extracts a single file from the GTCx package.
        /// </summary>
        /// <param name="packagePath">Package path i.e. path of the GTCx file.</param>
        /// <param name="NCID">NCID of the file to be extracted.</param>
        /// <param name="sPathName">Folder path where to extract the package contents to.</param>
        public void ExtractPackage(string packagePath, string NCID, string sPathName)
        {
            // The stream is opened read-write with the default share mode, so it fails if another
            // process holds the package file.
            using (FileStream sourceStream = new FileStream(packagePath, FileMode.Open))
            {
                UnzipSpecificFileFromStream(sourceStream, sPathName, NCID);
            }
        }

        /// <summary>
        /// Extracts a all files in the GTCx package.
        /// </summary>
        /// <param name="packagePath">Package path i.e. path of the GTCx file.</param>
        /// <param name="strGTCFileName">Path to extracted GTC file.</param>
        /// <param name="strExtractPath">Path of the folder containing all the extrcated contents.</param>
        public void ExtractGTCFile(string packagePath, out string strGTCFileName, out string strExtractPath)
        {
            string strTempPath = System.IO.Path.GetTempPath();
            // Leading and trailing spaces are removed so the temp folder name matches the package
            // name without them.
            string packageName = Path.GetFileNameWithoutExtension(packagePath).TrimEnd(' ').TrimStart(' ');
            strTempPath = Path.Combine(strTempPath, packageName);

            // Every part is written flat into one temp folder named after the package, so parts
            // with the same file name in different folders overwrite each other and the last one
            // wins.
            Unzip(packagePath, strTempPath);

            using (Package Gpackage = Package.Open(packagePath, FileMode.Open, FileAccess.Read))
            {
                // The main file is found through the package relationship. A package with no parts makes this
                // null and the next line throws.
                PackagePart GDocumentPart = GetMainPart(Gpackage);

                strGTCFileName = Path.Combine(strTempPath, Path.GetFileName(GDocumentPart.Uri.ToString()));
                // Part URIs are percent-escaped, so the name is unescaped back to the one on disk,
                // e.g. "a%20b.gtc" becomes "a b.gtc".
                strGTCFileName = Uri.UnescapeDataString(strGTCFileName);
            }
            strExtractPath = strTempPath;
        }

        /// <summary>
        /// Gets the file extension from the path
        /// </summary>
        /// <param name="path">Path to the file whose extension is to be returned.</param>
        /// <returns>The extension of the file.</returns>
        private string GetFileExtentionName(string path)
        {
            string strExtension = Path.GetExtension(path);
            // don't want the '.'..
            if (!string.IsNullOrWhiteSpace(strExtension) && strExtension.StartsWith(@"."))
            {
                strExtension = strExtension.Substring(1);
            }
            return strExtension;
        }

        /// <summary>
        /// Gets the main document part through the package-level relationship.
        /// </summary>
        /// <param name="package">Opened package.</param>
        /// <returns>The main document part, or the first part if no such relationship exists.</returns>
        private PackagePart GetMainPart(Package package)
        {
            PackageRelationship mainRelationship = package.GetRelationshipsByType(@"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument").FirstOrDefault();
            return mainRelationship == null ? package.GetParts().FirstOrDefault() : package.GetPart(mainRelationship.TargetUri);
        }

        /// <summary>
        /// Extract the GTC file from the GTCx package.
        /// </summary>
        /// <param name="source">Stream containing all data.</param>
        /// <param name="baseFolder">Folder where to extract the contents.</param>
        private void UnzipGTCFileFromStream(Stream source, string baseFolder)
        {
            if (!Directory.Exists(baseFolder))
            {
                // Create the output directory.
                Directory.CreateDirectory(baseFolder);
            }
            // Open the source package.
            using (Package package = Package.Open(source, FileMode.Open))
            {
                PackagePart GTCPart = GetMainPart(package);
                // Only the last segment of the part URI is kept; the folder structure inside the
                // package is dropped.
                string[] parts = GTCPart.Uri.ToString().Split('/');
                string destFile = Path.Combine(baseFolder, parts[parts.Length - 1]);
                destFile = Uri.UnescapeDataString(destFile);
                // Any failure while writing the file is swallowed, so callers cannot tell whether
                // the file was produced.
                try
                {
                    Stream dest;

                    using (Stream obj = GTCPart.GetStream())
                    using (dest = new FileStream(destFile, FileMode.Create))
                    {
                        CopyStream(obj, dest);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Extract all the contents of the GTCx package.
        /// </summary>
        /// <param name="source">Stream having all data.</param>
        /// <param name="baseFolder">Folder where to extract the contents.</param>
        private void UnzipFilesFromStream(Stream source, string baseFolder)
        {
            if (!Directory.Exists(baseFolder))
            {
                Directory.CreateDirectory(baseFolder);
            }

            // Open the source package.
            using (Package package = Package.Open(source, FileMode.Open))
            {
                foreach (PackagePart part in package.GetParts())
                {
                    string[] parts = part.Uri.ToString().Split('/');
                    // Same flattening as for the main part: only the file name is kept, so the
                    // folder layout from CreatePackage is lost on extraction.
                    string destFile = Path.Combine(baseFolder, parts[parts.Length - 1]);
                    destFile = Uri.UnescapeDataString(destFile);

                    // A part that fails to copy is skipped silently and the loop goes on with the
                    // next part.
                    try
                    {
                        using (Stream obj = part.GetStream())
                        using (Stream dest = new FileStream(destFile, FileMode.Create))
                        {
                            CopyStream(obj, dest);
                        }
                    } catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Extract all the contents of the GTCx package.
        /// </summary>
        /// <param name="zipPath">Path of the package file.</param>
        /// <param name="baseFolder">Folder where to extract the contents.</param>
        private void Unzip(string zipPath, string baseFolder)
        {
            using (FileStream sourceStream = new FileStream(zipPath, FileMode.Open))
            {
                UnzipFilesFromStream(sourceStream, baseFolder);
            }
        }

        /// <summary>
        /// Copies all data from one stream to another.
        /// </summary>
        /// <param name="source">Source stream.</param>
        /// <param name="target">Destination stream.</param>
        private void CopyStream(Stream source, Stream target)
        {
            const int bufSize = 0x1000; // 4K bytes..

            byte[] buf = new byte[bufSize];

            int bytesRead = 0;
            int myTotalLen = 0;
            // A Read returning 0 marks the end of the source; partial reads are written at their
            // actual length.
            while ((bytesRead = source.Read(buf, 0, bufSize)) > 0)
            {
                // flush the output built up so far while writing stream
                myTotalLen += bytesRead;
                // After roughly 10 MB (10,000,000 bytes) has been read since the last flush, the
                // target is flushed and the counter reset; the flush happens before that block is
                // written.
                if (myTotalLen > 10000000)
                {
                    target.Flush();
                    myTotalLen = 0;
                }
                target.Write(buf, 0, bytesRead);
            }
        }

        /// <summary>
        /// Gets all external references from the GTCx package.
        /// </summary>
        /// <param name="packagePath">Package path i.e. path of the GTCx file.</param>
        /// <param name="arrIDs">All references' IDs.</param>
        /// <param name="arrReferenceNames">All references' names.</param>
        /// <param name="arrReferenceTypes">All references' container folders.</param>
        public void GetExternalReferencesInfo(string packagePath, out string[] arrIDs, out string[] arrReferenceNames, out string[] arrReferenceTypes)
        {
            List<string> lstIDs = new List<string>();
            List<string> lstReferenceNames = new List<string>();
            List<string> lstReferenceTypes = new List<string>();

            using (Package package = Package.Open(packagePath, FileMode.Open, FileAccess.Read))
            {
                PackagePart GTCPart = GetMainPart(package);
                // Only relationships of the main part are listed, which are the reference
                // relationships made by CreatePackage; the package-level relationship to the main
                // part is not among them.
                foreach (PackageRelationship packageRelationship in GTCPart.GetRelationships())
                {
                    string id = packageRelationship.Id;
                    lstIDs.Add(id);

                    // The name is unescaped so it matches the file name on disk, e.g. "a%20b.xml"
                    // becomes "a b.xml".
                    string referenceName = Uri.UnescapeDataString(Path.GetFileName(packageRelationship.TargetUri.ToString()));
                    lstReferenceNames.Add(referenceName);

                    // TargetUri is relative with forward slashes, and Path.GetDirectoryName turns
                    // them into backslashes, e.g. "/Parts/b.xml" gives "\Parts", then "Parts" once
                    // the leading backslash is trimmed.
                    string referenceType = Uri.UnescapeDataString(Path.GetDirectoryName(packageRelationship.TargetUri.ToString()));
                    // Trim the leading separator ("\\" on Windows, "/" under Mono)..
                    referenceType = referenceType.TrimStart("\\/".ToCharArray());
                    lstReferenceTypes.Add(referenceType);
                }
            }

            // The three arrays are filled in the same loop, so the same index in each describes
            // the same reference.
            arrIDs = lstIDs.ToArray();
            arrReferenceNames = lstReferenceNames.ToArray();
            arrReferenceTypes = lstReferenceTypes.ToArray();
        }

        /// <summary>
        /// Gets the required entry from the package and extracts it to the base folder.
        /// </summary>
        /// <param name="source">Source stream.</param>
        /// <param name="baseFolder">Base folder to dump the extracted contents into.</param>
        /// <param name="NCID">Id of the file to be extracted.</param>
        private void UnzipSpecificFileFromStream(Stream source, string baseFolder, string NCID)
        {
            if (!Directory.Exists(baseFolder))
            {
                // Create the output directory.
                Directory.CreateDirectory(baseFolder);
            }

            // Open the GTCx package..
            using (Package package = Package.Open(source, FileMode.Open))
            {
                // Main document part..
                PackagePart DocPart = GetMainPart(package);
                PackageRelationshipCollection prCollection = DocPart.GetRelationships();
                foreach (PackageRelationship packageRelationship in prCollection)
                {
                    // Get the relationship id..
                    string id = packageRelationship.Id;
                    // The comparison is ordinal and case-sensitive. If no id matches, nothing is
                    // written and no error is raised.
                    if (id == NCID)
                    {
                        // Get the part from the package..
                        PackagePart part = package.GetPart(packageRelationship.TargetUri);

                        Stream dest;
                        // The file goes straight into baseFolder under the part's file name,
                        // whatever folder the part had in the package.
                        string destFile = Path.Combine(baseFolder, Path.GetFileName(packageRelationship.TargetUri.ToString()));
                        destFile = Uri.UnescapeDataString(destFile);
                        try
                        {
                            using (Stream obj = part.GetStream())
                            using (dest = new FileStream(destFile, FileMode.Create))
                            {
                                CopyStream(obj, dest);
                            }
                            // We got what we wanted; break..
                            break;
                        }
                        catch (Exception)
                        {
                            // On failure, the loop stops just as it does on success; the error is
                            // not reported.
                            break;
                        }
                    }
                }
            }
        }
    }
}
