/*
 * Holds one system account from the manifest: it reads the name, accountScope and authority
 * attributes and the description and windowsLSAPrivileges child elements, checks that a name is
 * present, and writes the same data back out. Privileges are kept in a nested ObjectCache keyed by
 * each privilege's XML string, so each privilege type is held at most once. Parsing and the public
 * setters both fill the same fields and cache that writeAttributes and writeInternal read. The
 * setters catch any exception and pass it to the base class's handleAsDuplicateKeyException or
 * handleAsThrowable, so what reaches the caller depends on those handlers.
 */
using System;namespace com.minonex.dim.impl{
[System.Runtime.InteropServices.ComVisible(false)]
[com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/IDimSystemAccount;")]
[com.ms.vjsharp.cor.JavaFlags(1056)]
public abstract class AbstractDimSystemAccount:AbstractExtensibleDimObject,IDimSystemAccount{
/// <summary>
/// Cache of the account's privileges. The key for a stored object is its XML string passed through
/// unchanged, so two privilege values with the same XML string count as the same entry.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
[com.ms.vjsharp.cor.JavaFlags(34)]
[com.ms.vjsharp.cor.InnerAttribute]
private class WindowsLSAPrivilegeCache:ObjectCache{
[com.ms.vjsharp.cor.JavaFlags(32770)][System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
private AbstractDimSystemAccount p;
[com.ms.vjsharp.cor.JavaFlags(4)]
public override System.String generateKey(System.String rawIdentifier){return rawIdentifier;}
[com.ms.vjsharp.cor.JavaFlags(4)]
public override System.String obtainRawIdentifier(System.Object obj){return ((WindowsLSAPrivilegeType)obj).getXmlString();}
[com.ms.vjsharp.cor.JavaFlags(4)]
public override System.String getRawIdentifierName(){return "privilege";}
	[com.ms.vjsharp.cor.JavaFlags(2)]
	public WindowsLSAPrivilegeCache(AbstractDimSystemAccount paramThis){
p=paramThis;
if(paramThis==null)com.ms.vjsharp.lang.ObjectImpl.getClass(paramThis);}}
/// <summary>
/// The description and authority defaults have no initializer, so both are null. New accounts
/// therefore start with a null description and authority, and LOCAL_MACHINE as the scope.
/// </summary>
private static readonly SystemAccountScopeType DEFAULT_ACCOUNT_SCOPE_VALUE = SystemAccountScopeType.LOCAL_MACHINE;private static readonly System.String DEFAULT_DESCRIPTION_VALUE;private static readonly System.String DEFAULT_AUTHORITY_VALUE;
private System.String name;private SystemAccountScopeType accountScopeType;private System.String authority;private System.String description;private AbstractDimSystemAccount.WindowsLSAPrivilegeCache privilegeCache;
[com.ms.vjsharp.cor.JavaFlags(4)]
public AbstractDimSystemAccount(DeveloperInstallationManifestImpl dim,AbstractDimObject parent):base(dim,parent){
// The name starts as an empty string, which validateParse rejects unless a name attribute is
// parsed first.
accountScopeType=DEFAULT_ACCOUNT_SCOPE_VALUE;authority=DEFAULT_AUTHORITY_VALUE;description=DEFAULT_DESCRIPTION_VALUE;privilegeCache=new WindowsLSAPrivilegeCache(this);name="";}
[com.ms.vjsharp.cor.JavaFlags(4)]
public AbstractDimSystemAccount(System.String name,DeveloperInstallationManifestImpl dim,AbstractDimObject parent):base(dim,parent){
// The given name is stored as is, without the blank check that setName applies.
accountScopeType=DEFAULT_ACCOUNT_SCOPE_VALUE;authority=DEFAULT_AUTHORITY_VALUE;description=DEFAULT_DESCRIPTION_VALUE;privilegeCache=new WindowsLSAPrivilegeCache(this);this.name=name;}
/// <summary>
/// Attribute names are matched exactly, by local name. accountScope must equal the XML string of
/// LOCAL_MACHINE or DOMAIN character for character; any other value throws DimParseException with
/// the attribute name and the bad value. Attributes not listed here are ignored.
/// </summary>
[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
[com.ms.vjsharp.cor.JavaFlags(4)]
public override void parseAttribute(com.minonex.dim.factory.IDimXmlAttribute attrib){System.String val=attrib.getLocalName();if(com.ms.vjsharp.lang.StringImpl.equals(val,"name"))name=attrib.getValue();else if(com.ms.vjsharp.lang.StringImpl.equals(val,"accountScope")){System.String strVal=attrib.getValue();if(com.ms.vjsharp.lang.StringImpl.equals(SystemAccountScopeType.LOCAL_MACHINE.getXmlString(),strVal))accountScopeType=SystemAccountScopeType.LOCAL_MACHINE;else if(com.ms.vjsharp.lang.StringImpl.equals(SystemAccountScopeType.DOMAIN.getXmlString(),strVal))accountScopeType=SystemAccountScopeType.DOMAIN;else throw new com.minonex.dim.factory.DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources","parseError.invalidEnumerationValue",new System.String[]{val,strVal}));}else if(com.ms.vjsharp.lang.StringImpl.equals(val,"authority"))authority=attrib.getValue();}
/// <summary>
/// Only description and windowsLSAPrivileges children are handled; other elements are skipped. If
/// description appears more than once, the last inner text wins.
/// </summary>
[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
[com.ms.vjsharp.cor.JavaFlags(4)]
public override void parseChildNode(com.minonex.dim.factory.IDimXmlNode node){AbstractDimSystemAccount thiz=this;System.String element=node.getLocalName();if(com.ms.vjsharp.lang.StringImpl.equals(element,"description")){description=node.getInnerText();}
else if(com.ms.vjsharp.lang.StringImpl.equals(element,"windowsLSAPrivileges")){thiz.parseWindowsLSAPrivileges(node);}}
/// <summary>
/// Walks the direct children of the windowsLSAPrivileges element. Only children named privilege are
/// parsed, so other elements and nodes with a null local name are skipped without error.
/// </summary>
[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
private void parseWindowsLSAPrivileges(com.minonex.dim.factory.IDimXmlNode node){AbstractDimSystemAccount thiz=this;java.util.Enumeration e=node.children();
while(e.hasMoreElements()){
{com.minonex.dim.factory.IDimXmlNode child=(com.minonex.dim.factory.IDimXmlNode)e.nextElement();System.String nodeName=child.getLocalName();if(nodeName!=null&&com.ms.vjsharp.lang.StringImpl.equals(nodeName,"privilege")){thiz.parseWindowsLSAPrivilege(child);}}}}
/// <summary>
/// Only the type attribute counts. A privilege element with no type adds nothing, and one with
/// several type attributes adds one privilege for each.
/// </summary>
[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
private void parseWindowsLSAPrivilege(com.minonex.dim.factory.IDimXmlNode node){java.util.Enumeration e=node.attributes();
// For each type attribute, the value is compared exactly against the XML string of every known
// privilege. The first match is taken, and a value matching none throws DimParseException naming
// the attribute and value. Example: a type value equal to BACKUP_PRIVILEGE's XML string selects
// BACKUP_PRIVILEGE.
while(e.hasMoreElements()){
{com.minonex.dim.factory.IDimXmlAttribute attrib=(com.minonex.dim.factory.IDimXmlAttribute)e.nextElement();System.String attribName=attrib.getLocalName();if(attribName!=null&&com.ms.vjsharp.lang.StringImpl.equals(attribName,"type")){WindowsLSAPrivilegeType windowsLSAPrivilegeType;System.String strVal=attrib.getValue();if(com.ms.vjsharp.lang.StringImpl.equals(WindowsLSAPrivilegeType.INTERACTIVE_LOGON_RIGHT.getXmlString(),strVal))windowsLSAPrivilegeType=WindowsLSAPrivilegeType.INTERACTIVE_LOGON_RIGHT;else if(com.ms.vjsharp.lang.StringImpl.equals(WindowsLSAPrivilegeType.NETWORK_LOGON_RIGHT.getXmlString(),strVal))windowsLSAPrivilegeType=WindowsLSAPrivilegeType.NETWORK_LOGON_RIGHT;else if(com.ms.vjsharp.lang.StringImpl.equals(WindowsLSAPrivilegeType.BATCH_LOGON_RIGHT.getXmlString(),strVal))windowsLSAPrivilegeType=WindowsLSAPrivilegeType.BATCH_LOGON_RIGHT;else if(com.ms.vjsharp.lang.StringImpl.equals(WindowsLSAPrivilegeType.SERVICE_LOGON_RIGHT.getXmlString(),strVal))windowsLSAPrivilegeType=WindowsLSAPrivilegeType.SERVICE_LOGON_RIGHT;else if(com.ms.vjsharp.lang.StringImpl.equals(WindowsLSAPrivilegeType.CREATE_TOKEN_PRIVILEGE.getXmlString(),strVal))windowsLSAPrivilegeType=WindowsLSAPrivilegeType.CREATE_TOKEN_PRIVILEGE;else if(com.ms.vjsharp.lang.StringImpl.equals(WindowsLSAPrivilegeType.ASSIGN_PRIMARY_TOKEN_PRIVILEGE.getXmlString(),strVal))windowsLSAPrivilegeType=WindowsLSAPrivilegeType.ASSIGN_PRIMARY_TOKEN_PRIVILEGE;else if(com.ms.vjsharp.lang.StringImpl.equals(WindowsLSAPrivilegeType.LOCK_MEMORY_PRIVILEGE.getXmlString(),strVal))windowsLSAPrivilegeType=WindowsLSAPrivilegeType.LOCK_MEMORY_PRIVILEGE;else if(com.ms.vjsharp.lang.StringImpl.equals(WindowsLSAPrivilegeType.INCREASE_QUOTA_PRIVILEGE.getXmlString(),strVal))windowsLSAPrivilegeType=WindowsLSAPrivilegeType.INCREASE_QUOTA_PRIVILEGE;else if(com.ms.vjsharp.lang.StringImpl.equals(WindowsLSAPrivilegeType.UNSOLICITED_INPUT_PRIVILEGE.getXmlString(),strVal))windowsLSAPrivilegeType=WindowsLSAPrivilegeType.UNSOLICITED_INPUT_PRIVILEGE;else if(com.ms.vjsharp.lang.StringImpl.equals(WindowsLSAPrivilegeType.MACHINE_ACCOUNT_PRIVILEGE.getXmlString(),strVal))windowsLSAPrivilegeType=WindowsLSAPrivilegeType.MACHINE_ACCOUNT_PRIVILEGE;else if(com.ms.vjsharp.lang.StringImpl.equals(WindowsLSAPrivilegeType.TCB_PRIVILEGE.getXmlString(),strVal))windowsLSAPrivilegeType=WindowsLSAPrivilegeType.TCB_PRIVILEGE;else if(com.ms.vjsharp.lang.StringImpl.equals(WindowsLSAPrivilegeType.SECURITY_PRIVILEGE.getXmlString(),strVal))windowsLSAPrivilegeType=WindowsLSAPrivilegeType.SECURITY_PRIVILEGE;else if(com.ms.vjsharp.lang.StringImpl.equals(WindowsLSAPrivilegeType.TAKE_OWNERSHIP_PRIVILEGE.getXmlString(),strVal))windowsLSAPrivilegeType=WindowsLSAPrivilegeType.TAKE_OWNERSHIP_PRIVILEGE;else if(com.ms.vjsharp.lang.StringImpl.equals(WindowsLSAPrivilegeType.LOAD_DRIVER_PRIVILEGE.getXmlString(),strVal))windowsLSAPrivilegeType=WindowsLSAPrivilegeType.LOAD_DRIVER_PRIVILEGE;else if(com.ms.vjsharp.lang.StringImpl.equals(WindowsLSAPrivilegeType.SYSTEM_PROFILE_PRIVILEGE.getXmlString(),strVal))windowsLSAPrivilegeType=WindowsLSAPrivilegeType.SYSTEM_PROFILE_PRIVILEGE;else if(com.ms.vjsharp.lang.StringImpl.equals(WindowsLSAPrivilegeType.SYSTEMTIME_PRIVILEGE.getXmlString(),strVal))windowsLSAPrivilegeType=WindowsLSAPrivilegeType.SYSTEMTIME_PRIVILEGE;else if(com.ms.vjsharp.lang.StringImpl.equals(WindowsLSAPrivilegeType.PROFILE_SINGLE_PROCESS_PRIVILEGE.getXmlString(),strVal))windowsLSAPrivilegeType=WindowsLSAPrivilegeType.PROFILE_SINGLE_PROCESS_PRIVILEGE;else if(com.ms.vjsharp.lang.StringImpl.equals(WindowsLSAPrivilegeType.INCREASE_BASE_PRIORITY_PRIVILEGE.getXmlString(),strVal))windowsLSAPrivilegeType=WindowsLSAPrivilegeType.INCREASE_BASE_PRIORITY_PRIVILEGE;else if(com.ms.vjsharp.lang.StringImpl.equals(WindowsLSAPrivilegeType.CREATE_PAGEFILE_PRIVILEGE.getXmlString(),strVal))windowsLSAPrivilegeType=WindowsLSAPrivilegeType.CREATE_PAGEFILE_PRIVILEGE;else if(com.ms.vjsharp.lang.StringImpl.equals(WindowsLSAPrivilegeType.CREATE_PERMANENT_PRIVILEGE.getXmlString(),strVal))windowsLSAPrivilegeType=WindowsLSAPrivilegeType.CREATE_PERMANENT_PRIVILEGE;else if(com.ms.vjsharp.lang.StringImpl.equals(WindowsLSAPrivilegeType.BACKUP_PRIVILEGE.getXmlString(),strVal))windowsLSAPrivilegeType=WindowsLSAPrivilegeType.BACKUP_PRIVILEGE;else if(com.ms.vjsharp.lang.StringImpl.equals(WindowsLSAPrivilegeType.RESTORE_PRIVILEGE.getXmlString(),strVal))windowsLSAPrivilegeType=WindowsLSAPrivilegeType.RESTORE_PRIVILEGE;else if(com.ms.vjsharp.lang.StringImpl.equals(WindowsLSAPrivilegeType.SHUTDOWN_PRIVILEGE.getXmlString(),strVal))windowsLSAPrivilegeType=WindowsLSAPrivilegeType.SHUTDOWN_PRIVILEGE;else if(com.ms.vjsharp.lang.StringImpl.equals(WindowsLSAPrivilegeType.DEBUG_PRIVILEGE.getXmlString(),strVal))windowsLSAPrivilegeType=WindowsLSAPrivilegeType.DEBUG_PRIVILEGE;else if(com.ms.vjsharp.lang.StringImpl.equals(WindowsLSAPrivilegeType.AUDIT_PRIVILEGE.getXmlString(),strVal))windowsLSAPrivilegeType=WindowsLSAPrivilegeType.AUDIT_PRIVILEGE;else if(com.ms.vjsharp.lang.StringImpl.equals(WindowsLSAPrivilegeType.SYSTEM_ENVIRONMENT_PRIVILEGE.getXmlString(),strVal))windowsLSAPrivilegeType=WindowsLSAPrivilegeType.SYSTEM_ENVIRONMENT_PRIVILEGE;else if(com.ms.vjsharp.lang.StringImpl.equals(WindowsLSAPrivilegeType.CHANGE_NOTIFY_PRIVILEGE.getXmlString(),strVal))windowsLSAPrivilegeType=WindowsLSAPrivilegeType.CHANGE_NOTIFY_PRIVILEGE;else if(com.ms.vjsharp.lang.StringImpl.equals(WindowsLSAPrivilegeType.REMOTE_SHUTDOWN_PRIVILEGE.getXmlString(),strVal))windowsLSAPrivilegeType=WindowsLSAPrivilegeType.REMOTE_SHUTDOWN_PRIVILEGE;else throw new com.minonex.dim.factory.DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources","parseError.invalidEnumerationValue",new System.String[]{attribName,strVal}));
// A privilege that is already in the cache is skipped, so repeated privilege elements in the XML
// merge into one entry.
if(windowsLSAPrivilegeType!=null&&!privilegeCache.contains(windowsLSAPrivilegeType)){
// A DuplicateKeyException is caught and ignored, so a duplicate never fails the parse.
try{privilegeCache.store(windowsLSAPrivilegeType);}
catch(DuplicateKeyException ex){}}}}}}
/// <summary>
/// The name is required. A null name, an empty name or a name of only whitespace throws
/// DimParseException naming this node and the name attribute.
/// </summary>
[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
[com.ms.vjsharp.cor.JavaFlags(4)]
public override void validateParse(com.minonex.dim.factory.IDimXmlNode baseNode){if(name==null||com.ms.vjsharp.lang.StringImpl.length(com.ms.vjsharp.lang.StringImpl.trim(name))==0){throw new com.minonex.dim.factory.DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources","parseError.missingAttribute",new System.String[]{baseNode.getLocalName(),"name"}));}}
public virtual System.String getName(){return name;}
[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
public virtual void setName(System.String name){
// A blank name throws IllegalArgumentException. That exception is caught below and passed to
// handleAsDuplicateKeyException, not thrown directly.
try{if(name==null||com.ms.vjsharp.lang.StringImpl.length(com.ms.vjsharp.lang.StringImpl.trim(name))==0){throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources","invalidParameter.empty",new System.String[]{"name"}));}
// Setting the same name again does nothing. Otherwise changeUniqueIdentifier gets the new name,
// the old name and the key field name before the field is changed, so if it throws, the old name
// is kept.
if(!com.ms.vjsharp.lang.StringImpl.equals(name,this.name)){changeUniqueIdentifier(name,this.name,"name");this.name=name;}}
catch(System.Exception exc){
// Whatever was thrown above is wrapped as a Java Throwable and passed to
// handleAsDuplicateKeyException, which decides what the caller sees.
java.lang.Throwable jexc=com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(exc);
handleAsDuplicateKeyException(jexc);}}
public virtual SystemAccountScopeType getAccountScopeType(){return accountScopeType;}
public virtual void setAccountScopeType(SystemAccountScopeType accountScopeType){
// A null scope is rejected and sent through handleAsThrowable, and the field keeps its previous
// value.
try{if(accountScopeType==null){throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources","invalidParameter.null",new System.String[]{"accountScopeType"}));}
this.accountScopeType=accountScopeType;}
catch(System.Exception exc){
java.lang.Throwable jexc=com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(exc);
handleAsThrowable(jexc);}}
public virtual System.String getAuthority(){return authority;}
/// <summary>
/// Authority is not checked here; writeAttributes leaves out a null authority.
/// </summary>
public virtual void setAuthority(System.String authority){this.authority=authority;}
public virtual System.String getDescription(){return description;}
public virtual void setDescription(System.String description){this.description=description;}
/// <summary>
/// Adds one privilege. Null is rejected through handleAsThrowable, and adding a privilege that is
/// already present is silently ignored.
/// </summary>
public virtual void addWindowsLSAPrivilege(WindowsLSAPrivilegeType privilegeType){
try{if(privilegeType==null){throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources","invalidParameter.null",new System.String[]{"privilegeType"}));}
if(!privilegeCache.contains(privilegeType)){
try{privilegeCache.store(privilegeType);}
catch(DuplicateKeyException ex){}}}
catch(System.Exception exc){
java.lang.Throwable jexc=com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(exc);
handleAsThrowable(jexc);}}
public virtual void removeWindowsLSAPrivilege(WindowsLSAPrivilegeType privilegeType){
// A null privilege is ignored without error; any other value is passed to the cache's remove.
try{if(privilegeType!=null){privilegeCache.remove(privilegeType);}}
catch(System.Exception exc){
java.lang.Throwable jexc=com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(exc);
handleAsThrowable(jexc);}}
/// <summary>
/// Public form of getWindowsLSAPrivilegesInternal. It returns null only when handleAsThrowable
/// returns instead of throwing.
/// </summary>
public virtual WindowsLSAPrivilegeType[] getWindowsLSAPrivileges(){AbstractDimSystemAccount thiz=this;
try{
return thiz.getWindowsLSAPrivilegesInternal();}
catch(System.Exception exc){
java.lang.Throwable jexc=com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(exc);
handleAsThrowable(jexc);
return null;}}
private WindowsLSAPrivilegeType[] getWindowsLSAPrivilegesInternal(){
// The array is sized from the cache's size() and then filled from elements(), so the two must
// agree in count. The order follows the cache's enumeration, not necessarily the order in which
// privileges were added.
WindowsLSAPrivilegeType[] privTypes=new WindowsLSAPrivilegeType[privilegeCache.size()];int i=0;java.util.Enumeration e=privilegeCache.elements();
while(e.hasMoreElements()){
{
privTypes[i]=(WindowsLSAPrivilegeType)e.nextElement();i++;}}
return privTypes;}
/// <summary>
/// name is written as a required attribute. accountScope and authority are passed together with
/// their defaults (the LOCAL_MACHINE XML string, and null for authority), so the writer can compare
/// each value against its default.
/// </summary>
[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
[com.ms.vjsharp.cor.JavaFlags(4)]
public override void writeAttributes(com.minonex.dim.factory.IDimXmlTextWriter writer){writer.writeRequiredAttributeString("name",name);writer.writeAttributeString("accountScope",accountScopeType.getXmlString(),DEFAULT_ACCOUNT_SCOPE_VALUE.getXmlString());writer.writeAttributeString("authority",authority,DEFAULT_AUTHORITY_VALUE);}
[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
[com.ms.vjsharp.cor.JavaFlags(4)]
public override void writeInternal(com.minonex.dim.factory.IDimXmlTextWriter writer){AbstractDimSystemAccount thiz=this;
// The windowsLSAPrivileges wrapper is written only when at least one privilege is cached, so an
// account with no privileges has no empty wrapper element.
if(!privilegeCache.isEmpty()){
// The loop condition calls getWindowsLSAPrivilegesInternal again on each check and reads the fresh
// array. The loop ends when i reaches that array's length.
writer.writeStartElement("windowsLSAPrivileges");WindowsLSAPrivilegeType[] done;for(int i=0;(((done=thiz.getWindowsLSAPrivilegesInternal()))!=null)&&(i<done.Length);i++)
{
// Each privilege becomes an empty privilege element that carries its XML string as the required
// type attribute.
writer.writeStartElement("privilege");writer.writeRequiredAttributeString("type",done[i].getXmlString());writer.writeEndElement();}
writer.writeEndElement();}
// The description is written after the privileges and only when it is not null; an empty string
// still produces a description element.
if(description!=null){
writer.writeStartElement("description");writer.writeString(description);writer.writeEndElement();}}}}
