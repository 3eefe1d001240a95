// Map page script shared by map.htm and map_cn.htm (texts in TEXT, set by the page).
// Draws on a canvas in plain degrees (no map tiles): a grid, geofences, history points, track
// lines and devices. The C# side calls the functions below through the web control; a fence
// drawn here is sent to http://127.0.0.1:<port>/ as
//   ?type=circle&lat=<lat>&lng=<lng>&radius=<metres>   or   ?type=polygon&points=<lat>,<lng>;<lat>,<lng>;...
var M_PER_DEG = 111320;
var canvas, ctx;
var view = { lat: 0, lng: 0, ppd: 2 };      // centre and pixels per degree of latitude
var port = 0;
var tool = 'pan';                             // pan, Circle, CircleV2, Polygon
var fence = null;                             // {type:'circle', lat, lng, r} or {type:'polygon', pts:[[lat,lng],...]}
var drawing = null;                           // the fence being drawn
var historyPoints = [], trackLine = [], realtimeLine = [], devices = {}, alarms = [];
var caps = { time: TEXT.time, speed: TEXT.speed, alarm: TEXT.alarm };
var drag = null;

function init() {
    canvas = document.getElementById('map');
    ctx = canvas.getContext('2d');
    window.onresize = resize;
    canvas.onmousedown = mouseDown;
    canvas.onmousemove = mouseMove;
    canvas.onmouseup = mouseUp;
    canvas.ondblclick = dblClick;
    canvas.onwheel = wheel;
    resize();
    status(TEXT.pan);
}

function resize() {
    canvas.width = window.innerWidth;
    canvas.height = window.innerHeight - 24;
    redraw();
}

function status(text) {
    document.getElementById('status').textContent = text;
}

// ---- coordinates ----
function kx() { return view.ppd * Math.cos(view.lat * Math.PI / 180); }
function toXY(lat, lng) {
    return [canvas.width / 2 + (lng - view.lng) * kx(), canvas.height / 2 - (lat - view.lat) * view.ppd];
}
function toLatLng(x, y) {
    return [view.lat - (y - canvas.height / 2) / view.ppd, view.lng + (x - canvas.width / 2) / kx()];
}
function metres(lat1, lng1, lat2, lng2) {
    var r = Math.PI / 180, a = Math.sin((lat2 - lat1) * r / 2), b = Math.sin((lng2 - lng1) * r / 2);
    var h = a * a + Math.cos(lat1 * r) * Math.cos(lat2 * r) * b * b;
    return 2 * 6371000 * Math.asin(Math.sqrt(h));
}

/** Centres the view on the given [lat,lng] points and zooms so they fit. */
function fit(pts, radiusMetres) {
    if (pts.length == 0) return;
    var minLat = 90, maxLat = -90, minLng = 180, maxLng = -180;
    for (var i = 0; i < pts.length; i++) {
        minLat = Math.min(minLat, pts[i][0]); maxLat = Math.max(maxLat, pts[i][0]);
        minLng = Math.min(minLng, pts[i][1]); maxLng = Math.max(maxLng, pts[i][1]);
    }
    var pad = (radiusMetres || 0) / M_PER_DEG;
    view.lat = (minLat + maxLat) / 2;
    view.lng = (minLng + maxLng) / 2;
    var spanLat = maxLat - minLat + 2 * pad, spanLng = (maxLng - minLng) * Math.cos(view.lat * Math.PI / 180) + 2 * pad;
    var span = Math.max(spanLat, spanLng, 0.005);
    view.ppd = 0.8 * Math.min(canvas.width, canvas.height) / span;
    redraw();
}

// ---- drawing ----
function redraw() {
    if (!ctx) return;
    ctx.clearRect(0, 0, canvas.width, canvas.height);
    drawGrid();
    drawLine(trackLine, '#0060ff');
    drawLine(realtimeLine, '#00a000');
    for (var i = 0; i < historyPoints.length; i++) drawDot(historyPoints[i], '#ff6000', 4);
    for (var id in devices) drawDot(devices[id], '#0000c0', 6, devices[id].name);
    for (var j = 0; j < alarms.length; j++) drawDot(alarms[j], '#e00000', 6, alarms[j].alarm);
    if (fence) drawFence(fence, '#c00000');
    if (drawing) drawFence(drawing, '#ff00ff');
    document.getElementById('txtcLat').value = view.lat.toFixed(6);
    document.getElementById('txtcLng').value = view.lng.toFixed(6);
}

function drawGrid() {
    var steps = [10, 5, 2, 1, 0.5, 0.2, 0.1, 0.05, 0.02, 0.01, 0.005, 0.002, 0.001, 0.0005, 0.0002, 0.0001];
    var step = steps[0];
    for (var i = 0; i < steps.length && steps[i] * view.ppd >= 80; i++) step = steps[i];
    var tl = toLatLng(0, 0), br = toLatLng(canvas.width, canvas.height);
    ctx.strokeStyle = '#dddddd'; ctx.fillStyle = '#888888'; ctx.font = '11px sans-serif'; ctx.lineWidth = 1;
    for (var lat = Math.floor(br[0] / step) * step; lat <= tl[0]; lat += step) {
        var y = toXY(lat, 0)[1];
        ctx.beginPath(); ctx.moveTo(0, y); ctx.lineTo(canvas.width, y); ctx.stroke();
        ctx.fillText(lat.toFixed(4), 2, y - 2);
    }
    for (var lng = Math.floor(tl[1] / step) * step; lng <= br[1]; lng += step) {
        var x = toXY(0, lng)[0];
        ctx.beginPath(); ctx.moveTo(x, 0); ctx.lineTo(x, canvas.height); ctx.stroke();
        ctx.fillText(lng.toFixed(4), x + 2, canvas.height - 2);
    }
}

function drawDot(p, color, size, label) {
    var xy = toXY(p.lat, p.lng);
    ctx.fillStyle = color;
    ctx.beginPath(); ctx.arc(xy[0], xy[1], size, 0, 2 * Math.PI); ctx.fill();
    if (label) { ctx.fillStyle = '#000000'; ctx.fillText(label, xy[0] + size + 2, xy[1] - size); }
}

function drawLine(pts, color) {
    if (pts.length == 0) return;
    ctx.strokeStyle = color; ctx.lineWidth = 3;
    ctx.beginPath();
    for (var i = 0; i < pts.length; i++) {
        var xy = toXY(pts[i].lat, pts[i].lng);
        if (i == 0) ctx.moveTo(xy[0], xy[1]); else ctx.lineTo(xy[0], xy[1]);
    }
    ctx.stroke();
    drawDot(pts[0], '#00c000', 5);
    drawDot(pts[pts.length - 1], '#c00000', 5);
}

function drawFence(f, color) {
    ctx.strokeStyle = color; ctx.fillStyle = 'rgba(255,0,0,0.1)'; ctx.lineWidth = 2;
    ctx.beginPath();
    if (f.type == 'circle') {
        var xy = toXY(f.lat, f.lng);
        ctx.arc(xy[0], xy[1], f.r / M_PER_DEG * view.ppd, 0, 2 * Math.PI);
    } else {
        for (var i = 0; i < f.pts.length; i++) {
            var p = toXY(f.pts[i][0], f.pts[i][1]);
            if (i == 0) ctx.moveTo(p[0], p[1]); else ctx.lineTo(p[0], p[1]);
        }
        if (f !== drawing) ctx.closePath();
    }
    ctx.fill(); ctx.stroke();
}

// ---- mouse ----
function mouseDown(e) {
    var ll = toLatLng(e.offsetX, e.offsetY);
    if (tool == 'Circle' || tool == 'CircleV2') {
        drawing = { type: 'circle', lat: ll[0], lng: ll[1], r: 0 };
    } else if (tool == 'Polygon') {
        if (!drawing) drawing = { type: 'polygon', pts: [] };
        drawing.pts.push(ll);
        redraw();
    } else {
        drag = { x: e.offsetX, y: e.offsetY, lat: view.lat, lng: view.lng, moved: false };
    }
}

function mouseMove(e) {
    if (drawing && drawing.type == 'circle') {
        var ll = toLatLng(e.offsetX, e.offsetY);
        drawing.r = Math.round(metres(drawing.lat, drawing.lng, ll[0], ll[1]));
        status(TEXT.radius + ' ' + drawing.r + ' m');
        redraw();
    } else if (drag) {
        view.lat = drag.lat + (e.offsetY - drag.y) / view.ppd;
        view.lng = drag.lng - (e.offsetX - drag.x) / kx();
        drag.moved = true;
        redraw();
    }
}

function mouseUp(e) {
    if (drawing && drawing.type == 'circle') {
        if (drawing.r > 0) {
            fence = drawing;
            send('type=circle&lat=' + fence.lat.toFixed(6) + '&lng=' + fence.lng.toFixed(6) + '&radius=' + fence.r);
        }
        drawing = null;
        redraw();
    } else if (drag) {
        if (!drag.moved) showInfoAt(e.offsetX, e.offsetY);
        drag = null;
    }
}

function dblClick(e) {
    if (tool != 'Polygon' || !drawing) return;
    // The double click's own clicks added the last vertex twice.
    drawing.pts.pop();
    if (drawing.pts.length < 3) { status(TEXT.polygon); drawing = null; redraw(); return; }
    fence = drawing;
    drawing = null;
    var parts = [];
    for (var i = 0; i < fence.pts.length; i++) parts.push(fence.pts[i][0].toFixed(6) + ',' + fence.pts[i][1].toFixed(6));
    send('type=polygon&points=' + encodeURIComponent(parts.join(';')));
    redraw();
}

function wheel(e) {
    e.preventDefault();
    var before = toLatLng(e.offsetX, e.offsetY);
    view.ppd *= e.deltaY < 0 ? 1.25 : 0.8;
    var after = toLatLng(e.offsetX, e.offsetY);
    view.lat += before[0] - after[0];
    view.lng += before[1] - after[1];
    redraw();
}

/** Shows the details of the point nearest to the click, if one is within 8 pixels. */
function showInfoAt(x, y) {
    var all = historyPoints.concat(trackLine, realtimeLine, alarms);
    for (var id in devices) all.push(devices[id]);
    for (var i = 0; i < all.length; i++) {
        var xy = toXY(all[i].lat, all[i].lng);
        if (Math.abs(xy[0] - x) <= 8 && Math.abs(xy[1] - y) <= 8) { status(all[i].info); return; }
    }
}

/** Reports a drawn fence to the program; nothing is sent before changePort gave the port. */
function send(query) {
    if (!port) { status(TEXT.noPort); return; }
    var xhr = new XMLHttpRequest();
    xhr.open('POST', 'http://127.0.0.1:' + port + '/?' + query);
    xhr.send();
    status(TEXT.sent);
}

// ---- functions the program calls ----
function changePort(p) { port = p; }

function changeCapExpression(timeCap, speedCap) { caps.time = timeCap; caps.speed = speedCap; }

/** Starts drawing a fence: 'Circle', 'CircleV2' (same circle, other fence table) or 'Polygon'. */
function drawGraphical(kind) {
    tool = kind;
    drawing = null;
    status(kind == 'Polygon' ? TEXT.polygon : TEXT.circle);
}

/** Old tool codes: 21 and 22 draw a circle, anything else pans. */
function changeTool(code) {
    if (code == 21 || code == 22) drawGraphical('Circle'); else { tool = 'pan'; status(TEXT.pan); }
}

/** Shows a saved circle (latitude, longitude, radius in metres); a new drag replaces it. */
function showCircle(lat, lng, radius) {
    fence = { type: 'circle', lat: parseFloat(lat), lng: parseFloat(lng), r: parseFloat(radius) };
    fit([[fence.lat, fence.lng]], fence.r);
    drawGraphical('Circle');
}

/** As showCircle, but the fence table of this tool stores longitude first. */
function showCircleV2(lng, lat, radius) {
    showCircle(lat, lng, radius);
    drawGraphical('CircleV2');
}

/** Shows a saved polygon "lng,lat|lng,lat|..." (a trailing '|' is allowed); new clicks replace it. */
function showPolygn(points) {
    var pts = [], parts = points.split('|');
    for (var i = 0; i < parts.length; i++) {
        if (parts[i] == '') continue;
        var v = parts[i].split(',');
        pts.push([parseFloat(v[1]), parseFloat(v[0])]);
    }
    fence = { type: 'polygon', pts: pts };
    fit(pts);
    drawGraphical('Polygon');
}

/** Shows a fence given as a polygon ("lng,lat|...") or a circle ("lat,lng,radius"). */
function showGeoFence(vertex) {
    if (vertex.indexOf('|') >= 0) { showPolygn(vertex); return; }
    var v = vertex.split(',');
    if (v.length >= 3) showCircle(v[0], v[1], v[2]);
}

function split(s) { return String(s).split('|'); }

function invokeShowTrackHistoryMarker(unusedLat, unusedLng, lat, lng, valid, time, location, head, speed) {
    var la = split(lat), ln = split(lng), t = split(time), sp = split(speed);
    historyPoints = [];
    var pts = [];
    for (var i = 0; i < la.length; i++) {
        if (la[i] == '') continue;
        historyPoints.push({ lat: parseFloat(la[i]), lng: parseFloat(ln[i]),
            info: caps.time + ': ' + t[i] + '  ' + caps.speed + ': ' + sp[i] + '  (' + la[i] + ', ' + ln[i] + ')' });
        pts.push([parseFloat(la[i]), parseFloat(ln[i])]);
    }
    fit(pts);
}

function makeLine(lat, lng, time, speed, alarms) {
    var la = split(lat), ln = split(lng), t = split(time), sp = split(speed), al = alarms ? split(alarms) : [];
    var line = [];
    for (var i = 0; i < la.length; i++) {
        if (la[i] == '') continue;
        line.push({ lat: parseFloat(la[i]), lng: parseFloat(ln[i]),
            info: caps.time + ': ' + t[i] + '  ' + caps.speed + ': ' + sp[i] + (al[i] ? '  ' + al[i] : '') });
    }
    return line;
}

function fitLine(line) {
    var pts = [];
    for (var i = 0; i < line.length; i++) pts.push([line[i].lat, line[i].lng]);
    fit(pts);
}

function invokeShowTrackerHistoryLine(lat, lng, time, head, speed, alarms) {
    trackLine = makeLine(lat, lng, time, speed, alarms);
    fitLine(trackLine);
}

function invokeShowAnimateTrackHistory(lat, lng, time, head, speed) {
    invokeShowTrackerHistoryLine(lat, lng, time, head, speed, '');
}

function invokeAddNewPointToRealTimeTrackingLine(lat, lng, head, speed, alarm, time, speedCap, alarmCap, timeCap) {
    realtimeLine.push({ lat: parseFloat(lat), lng: parseFloat(lng),
        info: timeCap + ': ' + time + '  ' + speedCap + ': ' + speed + (alarm ? '  ' + alarmCap + ': ' + alarm : '') });
    redraw();
}

function invokeShowNewTrackerInfoOnMap(id, name, type, lat, lng, valid, time, sendTime, speed, head, alt, alarm, state, extra) {
    devices[id] = { lat: parseFloat(lat), lng: parseFloat(lng), name: name,
        info: name + ' (' + id + ')  ' + caps.time + ': ' + time + '  ' + caps.speed + ': ' + speed + '  ' + alarm + ' ' + state };
    redraw();
}

function invokeAddAlarmInfoArrayString(id, name, type, lat, lng, valid, time, sendTime, speed, head, alt, alarm, value, location) {
    var ids = split(id), la = split(lat), ln = split(lng), t = split(time), al = split(alarm), nm = split(name);
    for (var i = 0; i < la.length; i++) {
        if (la[i] == '') continue;
        alarms.push({ lat: parseFloat(la[i]), lng: parseFloat(ln[i]), alarm: al[i],
            info: nm[i] + ' (' + ids[i] + ')  ' + caps.time + ': ' + t[i] + '  ' + caps.alarm + ': ' + al[i] });
    }
    redraw();
}

function invokePanTo(lat, lng) {
    view.lat = parseFloat(lat);
    view.lng = parseFloat(lng);
    redraw();
}

function invokeLocateTo(lat, lng) {
    if (view.ppd < 5000) view.ppd = 5000;
    invokePanTo(lat, lng);
}
