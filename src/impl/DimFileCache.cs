/*
 * Tracks the manifest's file entries by refId so other manifest objects can refer to files, using
 * ReferenceableDimObjectCache with the key space named "refId". Only files with a non-blank refId
 * are queued. Each referring type has its own queueFileReference, addReference, removeReference
 * and getReferencedFiles overload, and all overloads of one kind forward to the same base method,
 * so they only limit which object types may refer to a file. Deletion is two-step:
 * validateFileDeletion checks a file and deleteFile removes it, each taking the cache path or the
 * file's own method depending on whether the file has a refId.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;
namespace com.minonex.dim.impl
{
	[JavaFlags(32), ComVisible(false)]
	public class DimFileCache : ReferenceableDimObjectCache
	{
		[JavaFlags(4)]
		public DimFileCache(DeveloperInstallationManifestImpl dim) : base(dim)
		{
		}

		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual void queueFile(IDimFile file)
		{
			// A null file is rejected, while a file whose refId is null or whitespace-only is not
			// queued at all, since it has no key other objects could name.
			if (file == null)
			{
				throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new string[]
				{
					"file"
				}));
			}
			string fileRefId = file.getRefId();
			if (fileRefId != null && fileRefId.Trim().Length > 0)
			{
				this.queueReferenceableObject(fileRefId, "refId", file);
			}
		}

		/// <summary>
		/// Each overload passes the refId and referrer unchanged to queueReference under the refId
		/// key space; the overloads differ only in the referrer type they accept.
		/// </summary>
		public virtual void queueFileReference(string refId, InternalReferenceLink refObject)
		{
			this.queueReference(refId, "refId", refObject);
		}

		public virtual void queueFileReference(string refId, IDimFileTypeAssociationSet refObject)
		{
			this.queueReference(refId, "refId", refObject);
		}

		public virtual void queueFileReference(string refId, IDimASCIIFileUpdateSet refObject)
		{
			this.queueReference(refId, "refId", refObject);
		}

		public virtual void queueFileReference(string refId, IDimXmlFileUpdateSet refObject)
		{
			this.queueReference(refId, "refId", refObject);
		}

		public virtual void queueFileReference(string refId, IDimRegistryFreeCOMInfo refObject)
		{
			this.queueReference(refId, "refId", refObject);
		}

		public virtual void queueFileReference(string refId, IDimDeviceDriver refObject)
		{
			this.queueReference(refId, "refId", refObject);
		}

		public virtual void queueFileReference(string refId, IDimDotNetAssembly refObject)
		{
			this.queueReference(refId, "refId", refObject);
		}

		public virtual void queueFileReference(string refId, IDimWindowsService refObject)
		{
			this.queueReference(refId, "refId", refObject);
		}

		public virtual void queueFileReference(string refId, IDimSecurityUpdateSet refObject)
		{
			this.queueReference(refId, "refId", refObject);
		}

		public virtual void queueFileReference(string refId, IDimWindowsRegistryDataSet refObject)
		{
			this.queueReference(refId, "refId", refObject);
		}

		public virtual void queueFileReference(string refId, IDimEnvironmentVariableSet refObject)
		{
			this.queueReference(refId, "refId", refObject);
		}

		public virtual void queueFileReference(string refId, IDimShortcut refObject)
		{
			this.queueReference(refId, "refId", refObject);
		}

		/// <summary>
		/// Checks only the refId key space of the base cache.
		/// </summary>
		public virtual bool refIdExists(string refId, string errorContext)
		{
			return this.uniqueIdExists(refId, "refId");
		}

		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual IDimFile createFile(string uuid, AbstractDimObject parent)
		{
			// The uuid is registered before the file is built, so a uuid already in use fails here
			// and no file object is created; the DimFileImpl constructor itself does not register
			// it. The new file has no refId, so it is not in this cache until its refId is set.
			this.getDimImpl().getUuidCache().addUuid(uuid, "uuid");
			return new DimFileImpl(uuid, this.getDimImpl(), parent);
		}

		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual void changeRefId(string newRefId, string oldRefId, IDimFile file)
		{
			// DimFileImpl.setRefId calls this before storing the new value, passing its current
			// refId as oldRefId, which is null for a file that never had one.
			this.changeUniqueId(newRefId, oldRefId, "refId", file);
		}

		public virtual IDimFile getFile(string refId)
		{
			// The result is cast to IDimFile; queueFile stores only IDimFile objects under this
			// key space.
			return (IDimFile)this.retrieveReferenceableObject(refId, "refId");
		}

		/// <summary>
		/// The key is the file's refId read at call time; every addReference overload forwards to
		/// addInternalReference this way.
		/// </summary>
		public virtual void addReference(IDimFile file, InternalReferenceLink refObject)
		{
			this.addInternalReference(file.getRefId(), "refId", refObject, "refObject", file, "file");
		}

		public virtual void addReference(IDimFile file, IDimFileTypeAssociationSet refObject)
		{
			this.addInternalReference(file.getRefId(), "refId", refObject, "refObject", file, "file");
		}

		public virtual void addReference(IDimFile file, IDimASCIIFileUpdateSet refObject)
		{
			this.addInternalReference(file.getRefId(), "refId", refObject, "refObject", file, "file");
		}

		public virtual void addReference(IDimFile file, IDimXmlFileUpdateSet refObject)
		{
			this.addInternalReference(file.getRefId(), "refId", refObject, "refObject", file, "file");
		}

		public virtual void addReference(IDimFile file, IDimRegistryFreeCOMInfo refObject)
		{
			this.addInternalReference(file.getRefId(), "refId", refObject, "refObject", file, "file");
		}

		public virtual void addReference(IDimFile file, IDimDeviceDriver refObject)
		{
			this.addInternalReference(file.getRefId(), "refId", refObject, "refObject", file, "file");
		}

		public virtual void addReference(IDimFile file, IDimDotNetAssembly refObject)
		{
			this.addInternalReference(file.getRefId(), "refId", refObject, "refObject", file, "file");
		}

		public virtual void addReference(IDimFile file, IDimWindowsService refObject)
		{
			this.addInternalReference(file.getRefId(), "refId", refObject, "refObject", file, "file");
		}

		public virtual void addReference(IDimFile file, IDimSecurityUpdateSet refObject)
		{
			this.addInternalReference(file.getRefId(), "refId", refObject, "refObject", file, "file");
		}

		public virtual void addReference(IDimFile file, IDimWindowsRegistryDataSet refObject)
		{
			this.addInternalReference(file.getRefId(), "refId", refObject, "refObject", file, "file");
		}

		public virtual void addReference(IDimFile file, IDimEnvironmentVariableSet refObject)
		{
			this.addInternalReference(file.getRefId(), "refId", refObject, "refObject", file, "file");
		}

		public virtual void addReference(IDimFile file, IDimShortcut refObject)
		{
			this.addInternalReference(file.getRefId(), "refId", refObject, "refObject", file, "file");
		}

		public virtual void removeReference(IDimFile file, InternalReferenceLink refObject)
		{
			// Same forwarding as addReference, but removeInternalReference takes the file pair
			// before the referrer pair, the reverse of the add order.
			this.removeInternalReference(file.getRefId(), "refId", file, "file", refObject, "refObject");
		}

		public virtual void removeReference(IDimFile file, IDimFileTypeAssociationSet refObject)
		{
			this.removeInternalReference(file.getRefId(), "refId", file, "file", refObject, "refObject");
		}

		public virtual void removeReference(IDimFile file, IDimASCIIFileUpdateSet refObject)
		{
			this.removeInternalReference(file.getRefId(), "refId", file, "file", refObject, "refObject");
		}

		public virtual void removeReference(IDimFile file, IDimXmlFileUpdateSet refObject)
		{
			this.removeInternalReference(file.getRefId(), "refId", file, "file", refObject, "refObject");
		}

		public virtual void removeReference(IDimFile file, IDimRegistryFreeCOMInfo refObject)
		{
			this.removeInternalReference(file.getRefId(), "refId", file, "file", refObject, "refObject");
		}

		public virtual void removeReference(IDimFile file, IDimDeviceDriver refObject)
		{
			this.removeInternalReference(file.getRefId(), "refId", file, "file", refObject, "refObject");
		}

		public virtual void removeReference(IDimFile file, IDimDotNetAssembly refObject)
		{
			this.removeInternalReference(file.getRefId(), "refId", file, "file", refObject, "refObject");
		}

		public virtual void removeReference(IDimFile file, IDimWindowsService refObject)
		{
			this.removeInternalReference(file.getRefId(), "refId", file, "file", refObject, "refObject");
		}

		public virtual void removeReference(IDimFile file, IDimSecurityUpdateSet refObject)
		{
			this.removeInternalReference(file.getRefId(), "refId", file, "file", refObject, "refObject");
		}

		public virtual void removeReference(IDimFile file, IDimWindowsRegistryDataSet refObject)
		{
			this.removeInternalReference(file.getRefId(), "refId", file, "file", refObject, "refObject");
		}

		public virtual void removeReference(IDimFile file, IDimEnvironmentVariableSet refObject)
		{
			this.removeInternalReference(file.getRefId(), "refId", file, "file", refObject, "refObject");
		}

		public virtual void removeReference(IDimFile file, IDimShortcut refObject)
		{
			this.removeInternalReference(file.getRefId(), "refId", file, "file", refObject, "refObject");
		}

		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual void validateFileDeletion(IDimFile file)
		{
			// With nothing to ignore, a null table is passed rather than an empty one.
			this.validateFileDeletion(file, (java.util.Hashtable)null);
		}

		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual void validateFileDeletion(IDimFile file, IDimObject refToIgnore)
		{
			java.util.Hashtable refsToIgnore = null;
			if (refToIgnore != null)
			{
				// The ignored object is the table key.
				refsToIgnore = new java.util.Hashtable();
				refsToIgnore.put(refToIgnore, "");
			}
			this.validateFileDeletion(file, refsToIgnore);
		}

		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual void validateFileDeletion(IDimFile file, java.util.Hashtable refsToIgnore)
		{
			string fileRefId = file.getRefId();
			// A file with a refId goes through the base cache's
			// validateReferenceableObjectDeletion with refsToIgnore; a file without one skips the
			// cache and runs DimFileImpl.validateDeletion directly, so the cast requires a
			// DimFileImpl.
			if (fileRefId != null)
			{
				this.validateReferenceableObjectDeletion(fileRefId, "refId", file, refsToIgnore);
			}
			else
			{
				((DimFileImpl)file).validateDeletion();
			}
		}

		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual void deleteFile(IDimFile file)
		{
			string fileRefId = file.getRefId();
			// Uses the same refId split as validateFileDeletion; a file without a refId is deleted
			// through its own delete, which also frees its uuid in the uuid cache.
			if (fileRefId != null)
			{
				this.deleteReferenceableObject(fileRefId, "refId", file);
			}
			else
			{
				((DimFileImpl)file).delete();
			}
		}

		public virtual IDimFile[] getFiles()
		{
			// Copies into a new array sized to the vector, so an empty cache gives a zero-length
			// array and changing the array does not change the cache.
			java.util.Vector foundFiles = this.getReferenceableObjects();
			IDimFile[] filesArray = new IDimFile[foundFiles.size()];
			foundFiles.copyInto(filesArray);
			return filesArray;
		}

		public virtual IDimFile[] getReferencedFiles(InternalReferenceLink refObj)
		{
			return this.getReferencedFilesInternal(refObj);
		}

		public virtual IDimFile[] getReferencedFiles(IDimFileTypeAssociationSet refObj)
		{
			return this.getReferencedFilesInternal(refObj);
		}

		public virtual IDimFile[] getReferencedFiles(IDimASCIIFileUpdateSet refObj)
		{
			return this.getReferencedFilesInternal(refObj);
		}

		public virtual IDimFile[] getReferencedFiles(IDimXmlFileUpdateSet refObj)
		{
			return this.getReferencedFilesInternal(refObj);
		}

		public virtual IDimFile[] getReferencedFiles(IDimRegistryFreeCOMInfo refObj)
		{
			return this.getReferencedFilesInternal(refObj);
		}

		public virtual IDimFile[] getReferencedFiles(IDimDeviceDriver refObj)
		{
			return this.getReferencedFilesInternal(refObj);
		}

		public virtual IDimFile[] getReferencedFiles(IDimDotNetAssembly refObj)
		{
			return this.getReferencedFilesInternal(refObj);
		}

		public virtual IDimFile[] getReferencedFiles(IDimWindowsService refObj)
		{
			return this.getReferencedFilesInternal(refObj);
		}

		public virtual IDimFile[] getReferencedFiles(IDimSecurityUpdateSet refObj)
		{
			return this.getReferencedFilesInternal(refObj);
		}

		public virtual IDimFile[] getReferencedFiles(IDimWindowsRegistryDataSet refObj)
		{
			return this.getReferencedFilesInternal(refObj);
		}

		public virtual IDimFile[] getReferencedFiles(IDimEnvironmentVariableSet refObj)
		{
			return this.getReferencedFilesInternal(refObj);
		}

		public virtual IDimFile[] getReferencedFiles(IDimShortcut refObj)
		{
			return this.getReferencedFilesInternal(refObj);
		}

		private IDimFile[] getReferencedFilesInternal(IDimObject refObj)
		{
			// Every getReferencedFiles overload funnels here; the vector's elements are copied
			// into a new IDimFile array of the same length.
			java.util.Vector foundFiles = this.getReferencedObjects(refObj);
			IDimFile[] filesArray = new IDimFile[foundFiles.size()];
			foundFiles.copyInto(filesArray);
			return filesArray;
		}
	}
}
