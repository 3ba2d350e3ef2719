// Stand-in for YouTubeService and PlaylistItemsResource of Google.Apis.YouTube.v3, on the real Google.Apis base classes.
using System.Collections.Generic;
using Google.Apis.Discovery;
using Google.Apis.Requests;
using Google.Apis.Services;
using Google.Apis.Util;
using Google.Apis.YouTube.v3.Data;

namespace Google.Apis.YouTube.v3
{
    /// <summary>
    /// The base class adds the initializer's ApiKey as the key parameter, sends the request and
    /// reads the JSON answer; an initializer BaseUri points the client at another server.
    /// </summary>
    public class YouTubeService : BaseClientService
    {
        public YouTubeService(Initializer initializer) : base(initializer)
        {
            PlaylistItems = new PlaylistItemsResource(this);
        }

        public override string Name => "youtube";

        public override string BaseUri => GetEffectiveUri(BaseUriOverride, "https://www.googleapis.com/youtube/v3/");

        public override string BasePath => "youtube/v3/";

        public override IList<string> Features => new string[0];

        public virtual PlaylistItemsResource PlaylistItems { get; }
    }

    public class PlaylistItemsResource
    {
        readonly IClientService service;

        public PlaylistItemsResource(IClientService service)
        {
            this.service = service;
        }

        /// <summary>
        /// The part names the resource fields the answer carries, "snippet" for titles, dates and thumbnails.
        /// </summary>
        public virtual ListRequest List(string part)
        {
            return new ListRequest(service, part);
        }

        /// <summary>
        /// GET playlistItems; the base class turns the [RequestParameter] properties that are set into the query.
        /// </summary>
        public class ListRequest : ClientServiceRequest<PlaylistItemListResponse>
        {
            public ListRequest(IClientService service, string part) : base(service)
            {
                Part = part;
                InitParameters();
            }

            [RequestParameter("part", RequestParameterType.Query)]
            public virtual string Part { get; private set; }

            [RequestParameter("playlistId", RequestParameterType.Query)]
            public virtual string PlaylistId { get; set; }

            [RequestParameter("maxResults", RequestParameterType.Query)]
            public virtual long? MaxResults { get; set; }

            public override string MethodName => "list";

            public override string HttpMethod => "GET";

            public override string RestPath => "playlistItems";

            protected override void InitParameters()
            {
                base.InitParameters();
                RequestParameters.Add("part", new Parameter { Name = "part", IsRequired = true, ParameterType = "query" });
                RequestParameters.Add("playlistId", new Parameter { Name = "playlistId", ParameterType = "query" });
                RequestParameters.Add("maxResults", new Parameter { Name = "maxResults", ParameterType = "query" });
            }
        }
    }
}
