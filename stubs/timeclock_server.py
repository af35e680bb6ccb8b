"""Stand-in for the timeclock server (https://timeclock.example/api/*.php), which cannot be had here.

Serves the four endpoints that Form2 posts to over HTTPS (TLS 1.2 or later) on 127.0.0.1 port 443, with
the certificate that setup.sh makes (timeclock.crt and timeclock.key in the temp folder), and keeps what
it records in a JSON file, timeclock.json in the temp folder. Every reply comes from that state.
"""
import json
import os
import ssl
import tempfile
from datetime import datetime
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from threading import Lock
from urllib.parse import parse_qs

STATE = os.path.join(tempfile.gettempdir(), "timeclock.json")
CERT = os.path.join(tempfile.gettempdir(), "timeclock")
PC_FIELDS = ("macaddr", "ipaddr", "pcname", "username")
lock = Lock()


def load():
    if os.path.exists(STATE):
        with open(STATE) as f:
            return json.load(f)
    return {"timed_in": {}, "shifts": [], "statuses": []}


def save(state):
    with open(STATE, "w") as f:
        json.dump(state, f, indent=1)


def checker(state, form):
    return "1" if form.get("id") in state["timed_in"] else "0"


def timein(state, form):
    if form.get("id") in state["timed_in"]:
        return "0"
    state["timed_in"][form.get("id")] = dict({k: form.get(k) for k in PC_FIELDS}, time_in=now())
    return "1"


def timeout(state, form):
    shift = state["timed_in"].pop(form.get("id"), None)
    if shift is None:
        return "You are not timed in."
    shift.update(id=form.get("id"), time_out=now(), ack=form.get("ack"))
    state["shifts"].append(shift)
    return ""


def adherence(state, form):
    record = {k: form.get(k) for k in PC_FIELDS + ("agentID", "status")}
    state["statuses"].append(dict(record, time=now()))
    return "1"


def now():
    return datetime.now().isoformat(timespec="seconds")


ENDPOINTS = {"/api/checker.php": checker, "/api/timein.php": timein,
             "/api/timeout.php": timeout, "/api/adherence.php": adherence}


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length") or 0)).decode()
        form = {k: v[0] for k, v in parse_qs(body, keep_blank_values=True).items()}
        endpoint = ENDPOINTS.get(self.path)
        if endpoint is None:
            self.reply(404, "")
            return
        with lock:
            state = load()
            answer = endpoint(state, form)
            save(state)
        print(f"{self.path} {form} -> {answer!r}", flush=True)
        self.reply(200, answer)

    def reply(self, code, text):
        data = text.encode()
        self.send_response(code)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    print(f"timeclock stand-in on https://127.0.0.1:443, state in {STATE}", flush=True)
    context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    context.minimum_version = ssl.TLSVersion.TLSv1_2
    context.load_cert_chain(CERT + ".crt", CERT + ".key")
    server = ThreadingHTTPServer(("127.0.0.1", 443), Handler)
    server.socket = context.wrap_socket(server.socket, server_side=True, do_handshake_on_connect=False)
    server.serve_forever()
