/*
 * Records which UUID strings are in use, keeping them as keys of a Hashtable used as a set whose
 * values are all empty strings. addUuid is the only method that adds entries: it rejects blank,
 * malformed and already-present UUIDs. uuidExists only tests presence, and removeUuid frees an
 * entry so it can be added again.
 */
using System;
using System.Collections;
using com.ms.vjsharp.lang;
namespace com.minonex.dim.impl
{
	public class DimUuidCache
	{
		private DeveloperInstallationManifestImpl dim;
		/// <summary>
		/// Keys are compared by exact string equality, so only an identical spelling counts as a
		/// duplicate.
		/// </summary>
		private Hashtable uuids;
		public DimUuidCache(DeveloperInstallationManifestImpl dim)
		{
			this.uuids = new Hashtable();
			this.dim = dim;
		}
		
		private DeveloperInstallationManifestImpl getDimImpl()
		{
			return this.dim;
		}
		
		/// <summary>
		/// Blank input throws instead of returning false; the format is not checked here, so a
		/// malformed value simply reports false.
		/// </summary>
		public virtual bool uuidExists(string uuid, string errorContext)
		{
			if (uuid == null || StringImpl.length(StringImpl.trim(uuid)) == 0)
			{
				throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new string[]{errorContext}));
			}

			return uuids.ContainsKey(uuid);
		}
		
		/// <exception cref="DuplicateKeyException"></exception>
		public virtual void addUuid(string uuid, string errorContext)
		{
			if (uuid == null || StringImpl.length(StringImpl.trim(uuid)) == 0)
			{
				throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new string[]{errorContext}));
			}
			if (!DimUtils.isValidUuid(uuid))
			{
				throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidUuidType", new string[]{errorContext, uuid}));
			}
			if (uuids.ContainsKey(uuid))
			{
				throw new DuplicateKeyException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.duplicateId", new string[]{errorContext, uuid}));
			}

			uuids[uuid] = "";
		}
		
		public virtual void removeUuid(string uuid)
		{
			if (uuid != null)
			{
				// Null is skipped above, and removing a key that is absent leaves the table
				// unchanged.
				uuids.Remove(uuid);
			}
		}
		
		/// <exception cref="java.lang.CloneNotSupportedException"></exception>
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			// The copy from base.MemberwiseClone is shallow, so it shares this Hashtable with the
			// original.
			return base.MemberwiseClone();
		}
		
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
