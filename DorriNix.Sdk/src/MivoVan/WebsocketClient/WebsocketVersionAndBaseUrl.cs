namespace MivoVan.WebsocketClient
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>Per-product streaming REST version. Omitted products default to the latest version.</summary>
    public sealed record WebsocketVersionOptions
    {
        /// <summary>Stock streaming REST version, e.g. "v1.0".</summary>
        public string? Stock { get; init; }

        /// <summary>FutOpt streaming REST version, e.g. "v1.0" or "v1.1".</summary>
        public string? FutOpt { get; init; }
    }

    /// <summary>Supported streaming REST versions per product.</summary>
    public static class WebsocketVersion
    {
        /// <summary>
        /// Product keys are lowercase ("stock", "futopt") and each array is ordered oldest to
        /// newest, because LatestVersion takes the last entry.
        /// </summary>
        private static readonly Dictionary<string, string[]> SupportedVersions = new()
        {
            ["stock"] = new[] { "v1.0" },
            ["futopt"] = new[] { "v1.0", "v1.1" },
        };

        /// <summary>Latest supported version for a product (the default).</summary>
        public static string LatestVersion(string product) => SupportedVersions[product][^1];

        /// <summary>Resolve and validate a requested version for a product.</summary>
        public static string ResolveVersion(string product, string? requested)
        {
            // A null request means the caller set nothing, so the newest version is used. An empty
            // string is not null and is rejected by the check below.
            if (requested is null)
                return LatestVersion(product);
            // An unknown product key throws KeyNotFoundException here, not ArgumentException.
            var supported = SupportedVersions[product];
            // The match is exact and case-sensitive, so "V1.0" or "v1" is rejected.
            if (!supported.Contains(requested))
                throw new ArgumentException($"{product} streaming does not support {requested} (supported: {string.Join(", ", supported)}).");
            return requested;
        }
    }

    /// <summary>Guards the websocket base URL against a <c>/v\d+\.\d+</c> segment embedded by callers.</summary>
    public static class WebsocketBaseUrl
    {
        private static readonly System.Text.RegularExpressions.Regex VersionSegment = new(@"/v\d+\.\d+$", System.Text.RegularExpressions.RegexOptions.Compiled);
        // Any plausible version segment: v<number>[.<number>] at the end or followed by a path separator (v<number>/ or /v<number>)
        private static readonly System.Text.RegularExpressions.Regex AnyVersionSegment = new(@"/v\d+(\.\d+)?(/|$)", System.Text.RegularExpressions.RegexOptions.Compiled);

        private const string VersionOptionHint = "The version comes from the versions option, e.g. new WebsocketVersionOptions { FutOpt = \"v1.1\" }.";

        /// <summary>
        /// Reject an embedded version segment in the caller-supplied base URL.
        /// </summary>
        /// <param name="baseUrl">Caller-supplied base URL to validate.</param>
        /// <exception cref="ArgumentException">Thrown when <paramref name="baseUrl"/> is empty or does not start with <c>ws://</c> or <c>wss://</c>, or when it contains an embedded version segment.</exception>
        public static void ValidateBaseUrl(string baseUrl)
        {
            if (string.IsNullOrEmpty(baseUrl) || (!baseUrl.StartsWith("ws://") && !baseUrl.StartsWith("wss://")))
                throw new ArgumentException($"baseUrl must be a ws:// or wss:// URL, got: '{baseUrl}'");
            // This is broader than VersionSegment. "/v2/", "/v1" and "/v1.0/x" all match, but
            // "/video" does not, because a digit must follow the v.
            if (AnyVersionSegment.IsMatch(baseUrl))
                throw new ArgumentException($"baseUrl must not contain a version segment (got: '{baseUrl}'); pass the host and path prefix only — the version segment is appended by the SDK. {VersionOptionHint}");
        }

        /// <summary>
        /// Strip any trailing slashes and append <c>/{version}</c> to the caller-supplied base URL.
        /// </summary>
        /// <param name="baseUrl">Caller-supplied base URL without a version segment.</param>
        /// <param name="version">Version segment to append, e.g. <c>v1.0</c> or <c>v1.1</c>.</param>
        /// <returns>The versioned base URL.</returns>
        /// <exception cref="ArgumentException">Thrown when <paramref name="baseUrl"/> already ends with a <c>/v\d+\.\d+</c> segment.</exception>
        public static string WithVersion(string baseUrl, string version)
        {
            var normalized = baseUrl.TrimEnd('/');
            var match = VersionSegment.Match(normalized);
            if (match.Success)
                throw new ArgumentException($"baseUrl must not include a version segment (found '{match.Value}'). Pass the host and path prefix only: '{normalized.Substring(0, match.Index)}'. {VersionOptionHint}");
            return $"{normalized}/{version}";
        }
    }
}
