#!/usr/bin/env python3
"""Stand-in for the DSM Web API of a Synology NAS, which can't be had here: login and logout
(SYNO.API.Auth) and the Download Station task list and create (SYNO.DownloadStation.Task),
the calls that the syno client makes. Sessions and tasks live in memory.

Usage: python3 stubs/dsm.py PORT ACCOUNT PASSWORD
Listens on 127.0.0.1:PORT (0 takes a free port) and prints the port it listens on."""
import json
import secrets
import sys
from http.cookies import SimpleCookie
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlparse

ACCOUNT, PASSWORD = sys.argv[2], sys.argv[3]
sessions = set()
tasks = []


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlparse(self.path)
        q = {k: v[0] for k, v in parse_qs(url.query).items()}
        cookie = SimpleCookie(self.headers.get("Cookie", ""))
        sid = cookie["id"].value if "id" in cookie else None
        target, method = (url.path, q.get("api")), q.get("method")
        if target == ("/webapi/auth.cgi", "SYNO.API.Auth"):
            if method == "login":
                if q.get("account") != ACCOUNT or q.get("passwd") != PASSWORD:
                    return self.reply(error=400)
                sid = secrets.token_urlsafe(16)
                sessions.add(sid)
                return self.reply({"sid": sid}, sid if q.get("format") == "cookie" else None)
            if method == "logout":
                sessions.discard(sid)
                return self.reply()
        elif target == ("/webapi/DownloadStation/task.cgi", "SYNO.DownloadStation.Task"):
            if sid not in sessions:
                return self.reply(error=105)
            if method == "list":
                detail = "detail" in q.get("additional", "").split(",")
                found = []
                for task_id, uri in tasks:
                    task = {"id": task_id}
                    if detail:
                        task["additional"] = {"detail": {"uri": uri}}
                    found.append(task)
                return self.reply({"offset": 0, "tasks": found, "total": len(found)})
            if method == "create":
                tasks.append(("dbid_%d" % (len(tasks) + 1), q.get("uri")))
                return self.reply()
        self.reply(error=103)

    def reply(self, data=None, cookie=None, error=None):
        body = {"success": error is None}
        if error is not None:
            body["error"] = {"code": error}
        elif data is not None:
            body["data"] = data
        raw = json.dumps(body).encode()
        self.send_response(200)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(raw)))
        if cookie:
            self.send_header("Set-Cookie", "id=%s; path=/" % cookie)
        self.end_headers()
        self.wfile.write(raw)

    def log_message(self, *args):
        pass


server = HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler)
print(server.server_address[1], flush=True)
server.serve_forever()
