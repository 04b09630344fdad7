namespace GPSPlayer.Map
{
    /// <summary>
    /// The Google Maps page of the map window, with the script functions that Browser calls.
    /// </summary>
    public class Map_Google
    {
        public string GetHtmlDocument() {
            return @"<!DOCTYPE html>
<html>
<head>
<meta charset=""utf-8"" />
<style>html, body, #map { width: 100%; height: 100%; margin: 0; padding: 0; }</style>
<script src=""https://maps.googleapis.com/maps/api/js""></script>
<script>
var map, line, marker;
function init() {
    map = new google.maps.Map(document.getElementById('map'), { center: { lat: 0, lng: 0 }, zoom: 3 });
}
function addPline(points) {
    clearPoints();
    line = new google.maps.Polyline({
        path: points.map(function (p) { return { lat: p[0], lng: p[1] }; }),
        strokeColor: '#1E90FF', strokeWeight: 4, map: map
    });
}
function moveAnFlyTo(lat, lng) {
    map.setZoom(16);
    map.panTo({ lat: lat, lng: lng });
}
function moveAndCenter(lat, lng) {
    if (!marker) marker = new google.maps.Marker({ map: map });
    marker.setPosition({ lat: lat, lng: lng });
    map.setCenter({ lat: lat, lng: lng });
}
function clearPoints() {
    if (line) line.setMap(null);
    if (marker) marker.setMap(null);
    line = null;
    marker = null;
}
</script>
</head>
<body onload=""init()""><div id=""map""></div></body>
</html>";
        }
    }
}
