/*
 * A content entry read from JSON, holding text fields beside English variants whose JSON keys end
 * in _EN, plus links, fallback links, an icon and a picture. Read-only properties derive what a
 * view shows: translated text through the inherited Translate, image paths built by prefixing an
 * upload directory resolved from the MvvmCross container on every read, and HTML built from a
 * detail template. Collapsed is the only property that raises PropertyChanged, so a bound list
 * reacts to expanding and collapsing but not to other edits. CustomAction and SelectedFaqId are
 * set at runtime and kept out of JSON.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.DAL;
using MvvmCross;
using Zaldenia.Core;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.BL.Contracts;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Cms
{
	[Syncable("")]
	public class Page : TranslatedEntity, INotifyPropertyChanged, ICollapsible, IListItem, IExtraTrackingInfo
	{
		private string title;
		private string subTitle;
		
		private string icon;
		private string labelId;
		private string pageId;
		private int order;

		private string contentTitle;
		private string contentText;
		private string contentPicture;
		private string contentLink;
		private string contentiOSLink;
		private string contentAndroidLink;

		private string text;
		private PageType pageType;

		private PageContentAction contentAction;
		private string contentiOSLinkFallback;
		private string contentAndroidLinkFallback;
		private string contentLinkFallback;

		private string trackingKey;

		private string titleEnglish;
		private string subTitleEnglish;
		private string contentTitleEnglish;
		private string contentTextEnglish;

		private bool canToggleCollapse;
		private bool collapsed;

		private System.Func<System.Threading.Tasks.Task> customAction;
		private string selectedFaqId;

		public event PropertyChangedEventHandler PropertyChanged;

		public string Title { get => title; set => title = value; }
		public string SubTitle { get => subTitle; set => subTitle = value; }
		public string Icon { get => icon; set => icon = value; }
		public string LabelId { get => labelId; set => labelId = value; }
		public string PageId { get => pageId; set => pageId = value; }
		/// <summary>
		/// With Ignore, a JSON null for this non-nullable int is skipped during deserialization and
		/// the field keeps 0 instead of failing conversion; PageType and ContentAction below get
		/// the same treatment.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int Order { get => order; set => order = value; }
		public string ContentTitle { get => contentTitle; set => contentTitle = value; }
		public string ContentText { get => contentText; set => contentText = value; }
		public string ContentPicture { get => contentPicture; set => contentPicture = value; }
		public string ContentLink { get => contentLink; set => contentLink = value; }
		public string Text { get => text; set => text = value; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public PageType PageType { get => pageType; set => pageType = value; }
		public string ContentiOSLink { get => contentiOSLink; set => contentiOSLink = value; }
		public string ContentAndroidLink { get => contentAndroidLink; set => contentAndroidLink = value; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public PageContentAction ContentAction { get => contentAction; set => contentAction = value; }
		public string ContentiOSLinkFallback { get => contentiOSLinkFallback; set => contentiOSLinkFallback = value; }
		public string ContentAndroidLinkFallback { get => contentAndroidLinkFallback; set => contentAndroidLinkFallback = value; }
		public string ContentLinkFallback { get => contentLinkFallback; set => contentLinkFallback = value; }
		public string TrackingKey { get => trackingKey; set => trackingKey = value; }
		[JsonProperty("Title_EN")]
		public string TitleEnglish { get => titleEnglish; set => titleEnglish = value; }
		[JsonProperty("SubTitle_EN")]
		public string SubTitleEnglish { get => subTitleEnglish; set => subTitleEnglish = value; }
		[JsonProperty("ContentTitle_EN")]
		public string ContentTitleEnglish { get => contentTitleEnglish; set => contentTitleEnglish = value; }
		[JsonProperty("ContentText_EN")]
		public string ContentTextEnglish { get => contentTextEnglish; set => contentTextEnglish = value; }

		/// <summary>
		/// Each of these hands the base value and its English counterpart to the inherited
		/// Translate and is recomputed on every read.
		/// </summary>
		public string TranslatedTitle { get => Translate(Title, TitleEnglish); }
		public string TranslatedSubTitle { get => Translate(SubTitle, SubTitleEnglish); }
		public string TranslatedContentTitle { get => Translate(ContentTitle, ContentTitleEnglish); }
		public string TranslatedContentText { get => Translate(ContentText, ContentTextEnglish); }

	    /// <summary>
	    /// Scales the order by ten, so Order 3 gives 30 and Order 4 gives 40, leaving nine unused
	    /// values between neighbours.
	    /// </summary>
	    public int DisplayOrder => Order * 10;

        /// <summary>
        /// Not cached: each read calls AppData.GenerateHtml again with the page itself, the
        /// template name and the translated content title and text.
        /// </summary>
        public string DisplayHtml => AppData.GenerateHtml(this, "DetailTemplate.html", TranslatedContentTitle, TranslatedContentText);

		public bool CanToggleCollapse
        {
			get
			{
				return canToggleCollapse;
			}
			set
			{
				this.canToggleCollapse = value;
			}
		}

		public bool Collapsed
		{
			get
			{
				return this.collapsed;
			}
			set
			{
				// The early return skips the notification when the value is unchanged, so setting
				// the same state twice raises no event.
				if (this.collapsed == value)
				{
					return;
				}

				this.collapsed = value;
				this.OnPropertyChanged(nameof(Collapsed));
			}
		}

		/// <summary>
		/// If Icon is null, string concatenation treats it as empty and the result is the upload
		/// directory alone.
		/// </summary>
		public string DisplayIcon => Mvx.IoCProvider.Resolve<AppEnvironmentController>().CmsUploadDir + Icon;
		public string T_HideAnswer => "Common_HideAnswer".Translate();
		/// <summary>
		/// Whitespace-only picture names count as absent; DisplayPicture itself does not check this
		/// and always prefixes the directory.
		/// </summary>
		public bool HasDisplayPicture => !string.IsNullOrWhiteSpace(ContentPicture);
		public string DisplayPicture => Mvx.IoCProvider.Resolve<AppEnvironmentController>().CmsUploadDir + ContentPicture;

		/// <summary>
		/// Excluded from JSON, so it is not restored on load and has to be assigned in code;
		/// HasCustomAction becomes true once it holds a delegate.
		/// </summary>
		[JsonIgnore]
	    public System.Func<System.Threading.Tasks.Task> CustomAction { get => customAction; set => customAction = value; }

		public bool HasCustomAction => CustomAction != null;

		/// <summary>
		/// Satisfies IExtraTrackingInfo by passing TrackingKey through unchanged, null included.
		/// </summary>
		public string TrackingInfo => TrackingKey;

		[JsonIgnore]
		public string SelectedFaqId { get => selectedFaqId; set => selectedFaqId = value; }

		/// <summary>
		/// CallerMemberName fills in the calling property's name when none is passed, and the
		/// null-conditional call makes raising a no-op when nothing is subscribed.
		/// </summary>
		private void OnPropertyChanged([CallerMemberName] string propertyName = "")
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
