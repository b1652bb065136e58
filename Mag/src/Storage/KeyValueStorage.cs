using System;
using Android.Runtime;

namespace Mag.Storage {
	// Metadata.xml XPath interface reference: path="/api/package[@name='nl.teltarex.mag.storage']/interface[@name='KeyValueStorage']"
	[Register ("nl/teltarex/mag/storage/KeyValueStorage", "", "Mag.Storage.IKeyValueStorageInvoker")]
	public interface IKeyValueStorage : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.storage']/interface[@name='KeyValueStorage']/method[@name='contains' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='kotlin.coroutines.Continuation&lt;? super java.lang.Boolean&gt;']]"
		[Register ("contains", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetContains_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler:Mag.Storage.IKeyValueStorageInvoker, Mag.Core.Android")]
		unsafe global::Java.Lang.Object? Contains (string? key, global::Kotlin.Coroutines.IContinuation? p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.storage']/interface[@name='KeyValueStorage']/method[@name='delete' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='kotlin.coroutines.Continuation&lt;? super kotlin.Unit&gt;']]"
		[Register ("delete", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetDelete_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler:Mag.Storage.IKeyValueStorageInvoker, Mag.Core.Android")]
		unsafe global::Java.Lang.Object? Delete (string? key, global::Kotlin.Coroutines.IContinuation? p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.storage']/interface[@name='KeyValueStorage']/method[@name='deleteAll' and count(parameter)=1 and parameter[1][@type='kotlin.coroutines.Continuation&lt;? super kotlin.Unit&gt;']]"
		[Register ("deleteAll", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetDeleteAll_Lkotlin_coroutines_Continuation_Handler:Mag.Storage.IKeyValueStorageInvoker, Mag.Core.Android")]
		unsafe global::Java.Lang.Object? DeleteAll (global::Kotlin.Coroutines.IContinuation? p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.storage']/interface[@name='KeyValueStorage']/method[@name='get' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='kotlin.coroutines.Continuation&lt;? super java.lang.String&gt;']]"
		[Register ("get", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGet_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler:Mag.Storage.IKeyValueStorageInvoker, Mag.Core.Android")]
		unsafe global::Java.Lang.Object? Get (string? key, global::Kotlin.Coroutines.IContinuation? p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.storage']/interface[@name='KeyValueStorage']/method[@name='put' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='kotlin.coroutines.Continuation&lt;? super kotlin.Unit&gt;']]"
		[Register ("put", "(Ljava/lang/String;Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetPut_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler:Mag.Storage.IKeyValueStorageInvoker, Mag.Core.Android")]
		unsafe global::Java.Lang.Object? Put (string? key, string? value, global::Kotlin.Coroutines.IContinuation? p2);
		
	}
}
