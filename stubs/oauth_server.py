#!/usr/bin/env python3
"""Stand-in for the Galileo sign-in (OAuth token) server, for tests and the example only.

It answers the two form posts that OAuthClient makes, on any path:
  grant_type=password with the username, password, client_id and client_secret it was started with,
  grant_type=refresh_token with a refresh token that it issued and that is still live;
each gets 200 and fresh random tokens. A malformed request gets 400, wrong credentials or an
unknown or dead refresh token 401.
"""
import argparse
import json
import secrets
import time
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs

parser = argparse.ArgumentParser()
for name in ("port", "expires-in", "refresh-expires-in"):
    parser.add_argument("--" + name, type=int, required=True)
for name in ("username", "password", "client-id", "client-secret"):
    parser.add_argument("--" + name, required=True)
args = parser.parse_args()
refresh_tokens = {}  # refresh token -> the time it dies


class TokenHandler(BaseHTTPRequestHandler):
    def do_POST(self):
        form = {k: v[0] for k, v in parse_qs(self.rfile.read(int(self.headers.get("Content-Length", 0))).decode()).items()}
        client_ok = form.get("client_id") == args.client_id and form.get("client_secret") == args.client_secret
        grant = form.get("grant_type")
        if grant == "password":
            granted = client_ok and form.get("username") == args.username and form.get("password") == args.password
        elif grant == "refresh_token":
            granted = client_ok and refresh_tokens.pop(form.get("refresh_token"), 0) > time.monotonic()
        else:
            return self.answer(400, {"error": "unsupported_grant_type"})
        if not granted:
            return self.answer(401, {"error": "invalid_grant"})
        refresh_token = secrets.token_urlsafe(24)
        refresh_tokens[refresh_token] = time.monotonic() + args.refresh_expires_in
        self.answer(200, {"access_token": secrets.token_urlsafe(24), "token_type": "Bearer",
                          "expires_in": args.expires_in, "refresh_token": refresh_token,
                          "refresh_expires_in": args.refresh_expires_in})

    def answer(self, status, body):
        data = json.dumps(body).encode()
        self.send_response(status)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


ThreadingHTTPServer(("127.0.0.1", args.port), TokenHandler).serve_forever()
