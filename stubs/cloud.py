#!/usr/bin/env python3
"""Stand-in for the maker's health cloud (its server and sign-in, not rebuilt here).

HTTP on 127.0.0.1; every call is a POST of JSON, answered as {errcode, message, result[]}.
  /V2.0/user/login                    {phone, user_password}: 200, or -2 for a wrong account
  /V2.0/physical_exam/checkup         a CheckupInfoNoDeviceIDResponse: the pulse packets in
                                      `data` (base64) make a report, kept for `secret` (the
                                      phone) and answered as result[0]
  /V2.0/physical_exam/basehealthy     {server, phone, user_password, time}: that phone's reports
                                      on time's day, each {start_time, <server>: value}
                                      (sdbp as {sbp, dbp}); server "report" gives whole reports;
                                      none: -10 "physical_exam_time:err"
  /V2.0/physical_exam/specialhealthy  {server: [...], phone, user_password, time}: result[0]
                                      holds those keys (RRInterval, PulseWave) of the report
                                      that started at `time`
The report is worked out from one pulse channel at 168 samples a second (a packet a second:
168 signed samples, at bytes 20..188 of each 196-byte block when spec.channel_len is 3):
peaks give the RR intervals (whole ms), heart rate, HRV (RMSSD), arrhythmia count (RR more
than 20 % off the median), fatigue and the symptom text, with the thresholds of the client's
DrawOthers/DrawRRNew; the characteristic wave is the mean beat. Values one pulse channel
cannot give (spo, bk, sdbp, rr) stay 0. Accounts come from the command line; reports are kept
in memory, and --reports loads a JSON list of {phone, report} first.

usage: cloud.py [--port 8600] --account PHONE:PASSWORD [--account ...] [--reports FILE]
"""
import argparse
import base64
import json
import statistics
import threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

RATE = 168
accounts = {}
reports = {}
lock = threading.Lock()


def samples(data, channels):
    raw = base64.b64decode(data or "")
    if channels == "3":
        raw = b"".join(raw[i + 20:i + 188] for i in range(0, len(raw), 196))
    return [b - 256 if b > 127 else b for b in raw]


def find_peaks(x):
    if len(x) < 3:
        return []
    smooth = [sum(w) / len(w) for w in (x[max(0, i - 2):i + 3] for i in range(len(x)))]
    top = min(smooth) + 0.6 * (max(smooth) - min(smooth))
    peaks = []
    for i in range(1, len(smooth) - 1):
        if smooth[i] >= top and smooth[i] >= smooth[i - 1] and smooth[i] > smooth[i + 1]:
            if peaks and i - peaks[-1] < RATE * 0.3:
                continue
            peaks.append(i)
    return peaks


def mean_beat(x, peaks, points=100):
    feet = [a + max(range(b - a), key=lambda k: (-x[a + k], k)) for a, b in zip(peaks, peaks[1:])]
    beats = [x[a:b] for a, b in zip(feet, feet[1:]) if b > a]
    if not beats:
        return []
    return [round(sum(beat[int(i * len(beat) / points)] for beat in beats) / len(beats)) for i in range(points)]


def level(value, low, high, words):
    return words[0] if value < low else words[1] if value < high else words[2]


def make_report(checkup):
    x = samples(checkup.get("data"), (checkup.get("spec") or {}).get("channel_len"))
    peaks = find_peaks(x)
    rra = [round((b - a) * 1000 / RATE) for a, b in zip(peaks, peaks[1:])]
    htrate = round(60000 / statistics.mean(rra)) if rra else 0
    diffs = [b - a for a, b in zip(rra, rra[1:])]
    hrv = round((sum(d * d for d in diffs) / len(diffs)) ** 0.5) if diffs else 0
    median = statistics.median(rra) if rra else 0
    arrhythmia = sum(1 for r in rra if abs(r - median) > 0.2 * median)
    ht = level(htrate, 60, 100, ["心率过缓", "心率正常", "心率过速"])
    hv = level(hrv, 20, 30, ["心率变异性过低", "心率变异性偏低", "心率变异性正常"])
    report = {
        "start_time": checkup.get("start_time"), "name": checkup.get("name"),
        "htrate": htrate, "spo": 0, "bk": 0, "Sdbp": {"sbp": 0, "dbp": 0}, "rr": 0, "hrv": hrv,
        "fatigue": level(hrv, 20, 30, [3, 2, 1]), "arrhythmia": arrhythmia,
        "htratesymptom": ht,
        "htratereasons": level(htrate, 60, 100, ["迷走神经张力高或窦房结功能低下", "", "运动、紧张、发热或贫血"]),
        "htratesuggest": level(htrate, 60, 100, ["如有头晕乏力请就医", "保持规律作息", "静息后复测，持续偏快请就医"]),
        "hrvsymptom": hv,
        "hrvreasons": level(hrv, 20, 30, ["疲劳或压力大", "轻度疲劳", ""]),
        "hrvsuggest": level(hrv, 20, 30, ["注意休息，减轻压力", "适当放松", "保持良好状态"]),
        "arrhythmiasymptom": "检测到心律不齐%d次" % arrhythmia if arrhythmia else "",
        "arrhythmiareasons": "早搏或测量时手指移动" if arrhythmia else "",
        "arrhythmiasuggest": "静坐后复测，多次出现请就医" if arrhythmia else "",
        "RRInterval": rra, "PulseWave": mean_beat(x, peaks),
    }
    report["report"] = "%s  %s  %s %s" % (report["start_time"], ht, hv, report["arrhythmiasymptom"])
    return report


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = json.loads(self.rfile.read(int(self.headers.get("Content-Length", 0))) or b"{}")
        answer = self.answer(self.path, body)
        data = json.dumps(answer, ensure_ascii=False).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def answer(self, path, body):
        if path == "/V2.0/physical_exam/checkup":
            if body.get("secret") not in accounts:
                return {"errcode": -2, "message": "secret:err"}
            report = make_report(body)
            with lock:
                reports.setdefault(body["secret"], []).append(report)
            return {"errcode": 200, "message": "success", "result": [report]}
        if accounts.get(body.get("phone")) != body.get("user_password"):
            return {"errcode": -2, "message": "手机号或密码错误"}
        if path == "/V2.0/user/login":
            return {"errcode": 200, "message": "success"}
        time = body.get("time") or ""
        with lock:
            mine = list(reports.get(body["phone"], []))
        if path == "/V2.0/physical_exam/basehealthy":
            day = [r for r in mine if r["start_time"][:10] == time[:10]]
            server = body.get("server")
            result = day if server == "report" else [
                {"start_time": r["start_time"], server: r.get("Sdbp" if server == "sdbp" else server)} for r in day]
        elif path == "/V2.0/physical_exam/specialhealthy":
            result = [{k: r.get(k) for k in body.get("server") or []} for r in mine if r["start_time"] == time]
        else:
            return {"errcode": -1, "message": "path:err"}
        if not result:
            return {"errcode": -10, "message": "physical_exam_time:err"}
        return {"errcode": 200, "message": "success", "result": result}

    def log_message(self, fmt, *args):
        print(self.address_string(), fmt % args, flush=True)


def main():
    ap = argparse.ArgumentParser()
    ap.add_argument("--port", type=int, default=8600)
    ap.add_argument("--account", action="append", default=[])
    ap.add_argument("--reports")
    args = ap.parse_args()
    for account in args.account:
        phone, password = account.split(":", 1)
        accounts[phone] = password
    if args.reports:
        with open(args.reports, encoding="utf-8") as f:
            for item in json.load(f):
                reports.setdefault(item["phone"], []).append(item["report"])
    ThreadingHTTPServer(("127.0.0.1", args.port), Handler).serve_forever()


if __name__ == "__main__":
    main()
