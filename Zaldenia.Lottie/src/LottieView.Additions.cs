using System;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Maui.ApplicationModel;

namespace Zaldenia.Lottie
{
    public partial class LottieView
    {
        /// <summary>
        /// Called when an animation cannot be loaded (missing or unreadable asset, failed download);
        /// the view then stays empty, so the owner can show something else.
        /// </summary>
        public Action<Exception> OnLoadFailed { get; set; }

        /// <summary>
        /// Loads the animation from a URL (Lottie JSON) instead of a named asset; a pending play
        /// range, else <see cref="AutoPlay"/>, starts once it is loaded.
        /// </summary>
        public void SetAnimationUrl(string url)
        {
            _animationName = null;
            _lastAnimationName = url;
            _ = LoadAnimationUrl(url);
        }

        private async Task LoadAnimationUrl(string url)
        {
            try
            {
                using var client = new HttpClient();
                var json = await client.GetStringAsync(url);
                await MainThread.InvokeOnMainThreadAsync(() =>
                {
                    if (_lastAnimationName != url)
                        return;
                    var hadPlayState = _playState is not null || _tempFramePlayState is not null;
                    LoadAnimation(json);
                    if (!hadPlayState && AutoPlay)
                        Play(0d, 1d, true);
                    InvalidateRenderSurface();
                });
            }
            catch (Exception ex)
            {
                OnLoadFailed?.Invoke(ex);
            }
        }
    }

    public static class LottieViewExtensions
    {
        /// <summary>Plays frames <paramref name="fromFrame"/> to <paramref name="toFrame"/> (inclusive), looping when <paramref name="loop"/>.</summary>
        public static void Play(this LottieView view, int fromFrame, int toFrame, bool loop) => view.Play(fromFrame, toFrame, looped: loop);
    }
}
